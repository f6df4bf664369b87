/*
 * Max jewel class error block with a fixed main text color tag.
 */
using PanelData = global::PanelData;
using Braredex.Vikings.Server.API;

namespace Veltelix
{
	public class MaxJewelClassErrorBlock : global::MaxJewelClassErrorBlock
	{
		public MaxJewelClassErrorBlock()
		{
		}

		protected override string MainTextColor()
		{
			return "[461e1a]";
		}
	}
}
