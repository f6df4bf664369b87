/*
 * Spell power items panel with a top border, a 5-high spacer in the background and a scroll list
 * that is cleared and rebuilt on each fill.
 */
using System;

using Data;

using DataBaseController;

namespace Veltelix
{
	public class HeroSpellPowerItemsPanel : global::HeroSpellPowerItemsPanel
	{
		public HeroSpellPowerItemsPanel()
		{}

		protected override void TopBorder()
		{
			AddChild(new TopBorderControl(true));
		}

		protected override void AddTopSpacing()
		{
			_background.AddChild(new VBorderSpacingControl(5));
		}

		protected override void AddBottomSpacing()
		{}

		protected override void AddSpacing()
		{
		}

		protected override void FillList()
		{
			if (_itemList == null)
			{
				// The item list is fetched once and kept for later fills.
				_itemList = GetSpellPowerItems();
			}

			_scroll.CleanChilds();

			// Sorted by descending Value, e.g. values 10, 50, 20 become 50, 20, 10.
			_itemList.Sort((DictionaryInfo.Item it1, DictionaryInfo.Item it2) => it2.Value - it1.Value);
			for (int i = 0; i < _itemList.Count; i++)
			{
				DictionaryInfo.Item item = _itemList[i];
				ResourceItem row = new ResourceItem("GameItem");
				row.SetItem(item);
				row.UseClick += ItemOnUseClick;
				_scroll.AddChild(new SpacingControl(0, 3));
				_scroll.AddChild(row);
				// Each icon loads after a wait of five, once its row is in the scroll.
				Helper.WaitFrame(5, row.LoadImage);
			}
		}
	}
}
