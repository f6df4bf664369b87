/*
 * Statistic row that adds three bindable values: whether it has a background, the background's
 * height, and whether the divider line shows. The constructor takes the background flag from
 * withBack, shows the line only when there is no background, and starts the height at 107.
 * BackgroundHeightIncrease then adds 47 for each counted item.
 */
using Braredex.Vikings.Server.API;

namespace Veltelix
{
    public class AllianceStatisticItem : global::AllianceStatisticItem
    {
        private const int ItemHeight = 47;

        /// <summary>
        /// Field initializers run before the constructor body, so these stores exist when the
        /// constructor sets the properties.
        /// </summary>
        private readonly EZData.Property<bool> _privateWithBackgroundProperty = new EZData.Property<bool>();
        private readonly EZData.Property<int> _privateBackgroundHeightProperty = new EZData.Property<int>();
        private readonly EZData.Property<bool> _privateIsVisibleLineProperty = new EZData.Property<bool>();

        public AllianceStatisticItem(AllianceStatisticsType type, double value, bool isRate, bool withBack = false)
            : base(type, value, isRate, withBack)
        {
            WithBackground = withBack;
            IsVisibleLine = !WithBackground;
            BackgroundHeight = 107;
        }

        public EZData.Property<bool> WithBackgroundProperty
        {
            get
            {
                return _privateWithBackgroundProperty;
            }
        }

        public bool WithBackground
        {
            get
            {
                return WithBackgroundProperty.GetValue();
            }
            set
            {
                WithBackgroundProperty.SetValue(value);
            }
        }

        public EZData.Property<int> BackgroundHeightProperty
        {
            get
            {
                return _privateBackgroundHeightProperty;
            }
        }

        public int BackgroundHeight
        {
            get
            {
                return BackgroundHeightProperty.GetValue();
            }
            set
            {
                BackgroundHeightProperty.SetValue(value);
            }
        }

        public EZData.Property<bool> IsVisibleLineProperty
        {
            get
            {
                return _privateIsVisibleLineProperty;
            }
        }

        public bool IsVisibleLine
        {
            get
            {
                return IsVisibleLineProperty.GetValue();
            }
            set
            {
                IsVisibleLineProperty.SetValue(value);
            }
        }

        /// <summary>
        /// For example, count 3 raises 107 to 107 + 3 × 47 = 248. A zero or negative count leaves
        /// the height unchanged.
        /// </summary>
        public override void BackgroundHeightIncrease(int count)
        {
            for (int i = 0; i < count; i++)
            {
                BackgroundHeight += ItemHeight;
            }
        }
    }
}
