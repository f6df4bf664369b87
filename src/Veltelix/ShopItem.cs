/*
 * Lays out a shop entry on the "GameItem" prefab and moves the buy button and price lower when the
 * use button is shown. Both positions are data-bound Vector3 properties recomputed by
 * UpdateButtonsPosition. They are also recomputed when an items update lists this item, after
 * which the parent layout is updated.
 */
using EZData;
using UnityEngine;

namespace Veltelix
{
    public class ShopItem : global::ShopItem
    {   
	    private readonly Property<Vector3> _privateBuyButtonPositionProperty = new Property<Vector3>();
	    private readonly Property<Vector3> _privatePricePositionProperty = new Property<Vector3>();

        public ShopItem()
			: base("GameItem")
		{ 
		}

	    public Property<Vector3> BuyButtonPositionProperty
	    {
		    get { return _privateBuyButtonPositionProperty; }
	    }

	    public Vector3 BuyButtonPosition
	    {
		    get { return BuyButtonPositionProperty.GetValue(); }
		    set { BuyButtonPositionProperty.SetValue(value); }
	    }

	    public Property<Vector3> PricePositionProperty
	    {
		    get { return _privatePricePositionProperty; }
	    }

	    public Vector3 PricePosition
	    {
		    get { return PricePositionProperty.GetValue(); }
		    set { PricePositionProperty.SetValue(value); }
	    }

	    public override Point PreferableSize
        {
            get
            {
				// While the inner content is inactive, the widget's current size is reported as
				// is.
				if (!InnerContent.activeInHierarchy)
				{
					return new Point(UIWidget.width, UIWidget.height);
				}

                // When visible, the height is 231 plus bonus height + 13 plus 27 for a use button,
                // so a 50-high bonus block with a button gives 321.
                int bonusHeight = _bonusBlock != null && _bonusBlock.Visible ? _bonusBlock.PreferableSize.Y + 13 : 0;
                int useButtonHeight = UseButtonVisible ? 27 : 0;

                return new Point(768, 231 + bonusHeight + useButtonHeight);
            }
        }



        protected override void SetTopSize()
        {
            base.SetTopSize();

            // The top spacer is 210, or 250 when the use button is shown.
            int useButtonHeight = UseButtonVisible ? 40 : 0;
            _spacing.Size.Y = 210 + useButtonHeight;
        }

        protected override void UpdateButtonsPosition()
        {
	        BuyButtonPosition = new Vector3(342, UseButtonVisible ? -98 : -71, 0);
			PricePosition = new Vector3(121, UseButtonVisible ? -101 : -74, 0);
        }

        protected override void ItemsChangedHandler(UpdateTypes type, System.Collections.Generic.List<int> list)
        {
            base.ItemsChangedHandler(type, list);

            // Ignores updates when no item is set or when the update does not list this item's id.
            if (Item == null || !list.Contains(Item.Id))
            {
                return;
            }

            UpdateButtonsPosition();
            Parent.Update();
        }
    }
}
