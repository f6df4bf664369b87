/*
 * Jewelry element content with a fixed preferred size of 152 by 202. A new Point is made on each
 * read.
 */
using Braredex.Vikings.Server.API.Dictionary;
using Point = Zigfrid.EasyDynamicPanels.Point;
using ControlData = global::Zigfrid.EasyDynamicPanels.ControlData;

namespace Veltelix
{
	public class JewelryElementContent : global::JewelryElementContent
	{
		public JewelryElementContent(MaterialClassType classType, int type, string name, int count) : base(classType, type, name, count)
		{
		}

		public override Point PreferableSize
		{
			get { return new Point(152, 202, 0); }
		}
	}
}
