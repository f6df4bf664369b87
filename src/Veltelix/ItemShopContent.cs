/*
 * Removes the shop's top and bottom borders and fills the hover hint with speed-up bonus text for
 * the item under the hint.
 */
using UnityEngine;

namespace Veltelix
{
	public class ItemShopContent : global::ItemShopContent
	{
		protected override void AddTopBorder()
		{ 
		}

		protected override void AddBottomBorder()
		{
		}

		protected override void ShopHintClick()
		{
			var panelData = new PanelData();
			panelData.Set("offset", new Vector3(35F, 0F, 0F));
			// The color-tagged bonus value of the item found by the hint target's id fills the
			// placeholder in the localized SpeedUpOn text.
			panelData.Set("text", string.Format("[C1C1BF]" + Language.Common.SpeedUpOn,
				"[-][909BB0]" + _shopItems[_hint.ActiveTarget.Id].CompetitionBonusValue + "[-]"));

			_hint.SetData(panelData);
		}

		protected override void InventoryHintClick()
		{
			var panelData = new PanelData();
			panelData.Set("offset", new Vector3(35F, 0F, 0F));
			panelData.Set("text", string.Format("[C1C1BF]" + Language.Common.SpeedUpOn,
				"[-][909BB0]" + _inventoryItems[_hint.ActiveTarget.Id].CompetitionBonusValue + "[-]"));

			_hint.SetData(panelData);
		}
	}
}
