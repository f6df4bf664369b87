/*
 * Market history row that uses arrow icon names for its green and red icons and exposes a bindable
 * IsOrder flag. It formats the item name with a comma-grouped count inside colour tags.
 */
using Data;
using EZData;

namespace Veltelix
{
    public class AllianceMarketHistoryItem : global::AllianceMarketHistoryItem
    {
        public AllianceMarketHistoryItem(AllianceMarketHistoryData data) : base(data)
        {
            GreenIconName = "green_arrow_icon";
            RedIconName = "red_arrow_icon";
            // True when the recorded action equals the market's order action; set only here.
            IsOrder = HistoryData.Action == AllianceMarketManager.OrderAction;
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this already exists when the
        /// constructor sets IsOrder.
        /// </summary>
        private readonly EZData.Property<bool> _privateIsOrderProperty = new EZData.Property<bool>();

        public EZData.Property<bool> IsOrderProperty
        {
            get
            {
                return _privateIsOrderProperty;
            }
        }

        public bool IsOrder
        {
            get
            {
                return IsOrderProperty.GetValue();
            }
            set
            {
                IsOrderProperty.SetValue(value);
            }
        }

        protected override void SetItemName()
        {
            ItemNameLabel = "[461e1a]" + Language.Items.Name[HistoryData.ItemId] + " [6B3005](x" + Helper.FormatNumberWithSeparator(HistoryData.Count, 0, ",", false) + ")[-][-]";
        }
    }
}
