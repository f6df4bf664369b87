/*
 * Default caption size constants: width 0 and height 79.
 */
namespace Veltelix
{
	public class DialogCaptionControlConst
	{
		public DialogCaptionControlConst()
		{}
		
		public const int DefaultWidth = 0;
		public const int DefaultHeight = 79;
	}
}
