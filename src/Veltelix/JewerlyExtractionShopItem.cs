/*
 * Extraction shop item that computes its own height and positions its buy button and price,
 * shifting both when the use button is visible. The positions are bindable properties set by
 * UpdateButtonsPosition. That method runs again when an item update names this item, after which
 * the parent is asked to update so its layout follows the new size.
 */
using System;
using Data;
using EZData;
using UnityEngine;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
	public class JewerlyExtractionShopItem : global::JewerlyExtractionShopItem
	{
        #region Fields

		private readonly Property<Vector3> _privateBuyButtonPositionProperty = new Property<Vector3>();

		public EZData.Property<Vector3> BuyButtonPositionProperty { get { return _privateBuyButtonPositionProperty; }}
        
		private readonly Property<Vector3> _privatePricePositionProperty = new Property<Vector3>();

		public EZData.Property<Vector3> PricePositionProperty { get { return _privatePricePositionProperty; }}

		#endregion

        #region Method(s) : Instantiations

		public JewerlyExtractionShopItem(MaterialClassType classType) : base(classType)
		{
			
		}

		public Vector3 BuyButtonPosition
		{
			get
			{
				return BuyButtonPositionProperty.GetValue();
			}
			set
			{
				BuyButtonPositionProperty.SetValue(value);
			}
		}

		public Vector3 PricePosition
		{
			get
			{
				return PricePositionProperty.GetValue();
			}
			set
			{
				PricePositionProperty.SetValue(value);
			}
		}

		/// <summary>
		/// While the content is hidden, the widget's current size is returned. Otherwise the height
		/// is 201, plus the bonus block height and 13 when that block is shown, plus 60 with a use
		/// button or 30 with only a buy button in state 1; the width is always 768. For example, a
		/// shown 50-high bonus block with a use button gives 201 + 63 + 60 = 324.
		/// </summary>
		public override Point PreferableSize
        {
            get
            {
                if (!InnerContent.activeInHierarchy)
                {
                    return new Point(UIWidget.width, UIWidget.height);
                }

                var bonusHeight = _bonusBlock != null && _bonusBlock.Visible ? _bonusBlock.PreferableSize.Y + 13 : 0; 
                var useButtonHeight = UseButtonVisible ? 60 : 0; 
                var buyButtonHeight = !UseButtonVisible && BuyButtonVisible && (State == 1) ? 30 : 0; 
                return new Point(768 , 201 + bonusHeight + useButtonHeight + buyButtonHeight);
            }
        }

		#endregion

		#region Method(s) : Override
		
		protected override void SetTopSize()
		{
			base.SetTopSize();
			// The top spacing is 201, plus 40 when a use button or a state-1 buy button is
			// visible.
			var buttonsHeight = UseButtonVisible || (BuyButtonVisible && (State == 1)) ? 40 : 0;
			_spacing.Size.Y = 201 + buttonsHeight;
		}

		protected override void UpdateButtonsPosition()
		{
			BuyButtonPosition = new Vector3(342f , UseButtonVisible ? -98 : -71);
			PricePosition = new Vector3(121f , UseButtonVisible ? -101 : -74);
		}

        protected override void ItemsChangedHandler(UpdateTypes type, System.Collections.Generic.List<int> list)
        {
            base.ItemsChangedHandler(type, list);
            // Updates about other items, or updates arriving before an item is set, are ignored.
            if (Item == null || !list.Contains(Item.Id))
            {
                return;
            }
            UpdateButtonsPosition();
            Parent.Update();
        }
        #endregion
	}
}
