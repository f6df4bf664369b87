/*
 * Jewelry element that shows its stored name as is, with no added formatting.
 */
using UILabel = global::UILabel;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
	public class JewelryElement : global::JewelryElement
	{
		public JewelryElement(MaterialClassType classType, int type, string name, int count) : base(classType, type, name, count)
		{
		}

		protected override void SetNameText()
		{
			Name = _name;
		}
	}
}
