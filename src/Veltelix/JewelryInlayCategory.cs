/*
 * Jewel inlay category that shows an in-stock caption and count through bindable properties and
 * pads its inner area with a 157-high spacer.
 */
using System;

using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
	public class JewelryInlayCategory : global::JewelryInlayCategory
	{
		private readonly EZData.Property<string> _privateInStockTitleProperty = new EZData.Property<string>();

		public JewelryInlayCategory(ProtectionType categoryType, String categoryName)
				: base(categoryType, categoryName)
		{
		}

		public EZData.Property<string> InStockTitleProperty
		{
			get
			{
				return _privateInStockTitleProperty;
			}
		}

		public string InStockTitle
		{
			get
			{
				return InStockTitleProperty.GetValue();
			}
			set
			{
				InStockTitleProperty.SetValue(value);
			}
		}

		protected override void UpdateInStockCount(int count)
		{
			InStockTitle = Language.Jewellery_Dialog.PlayerHas;
			// The count is shown as plain digits without separators, e.g. 1200 stays "1200".
			InStockCount = count.ToString();
		}

		protected override void AddInnerSpacing()
		{
			AddChild(new VBorderSpacingControl(157));
		}
	}
}
