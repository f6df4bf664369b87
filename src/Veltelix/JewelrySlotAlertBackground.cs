/*
 * Jewel slot alert background with a fixed size of the shared dialog width by 450.
 */
using UnityEngine;

namespace Veltelix
{
	public class JewelrySlotAlertBackground : global::JewelrySlotAlertBackground
	{
		#region Method(s) : Instantiations

		public JewelrySlotAlertBackground()
		{}
			
		public override Point PreferableSize
		{
			get 
			{ 
				return new Point(DynamicDialogConst.Width, 450); 
			}
		}
		#endregion
	}
}
