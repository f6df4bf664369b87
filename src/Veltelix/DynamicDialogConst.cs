/*
 * Holds Width 566, the dialog width shared by many dialogs here.
 */
namespace Veltelix
{
	public class DynamicDialogConst
	{
		#region Method(s) : Instantiations

		public DynamicDialogConst()
		{}
		#endregion
		
		public const int Width = 566;
	}
}
