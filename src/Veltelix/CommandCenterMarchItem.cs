/*
 * March list item that exposes a bindable flag for centering the title. It fixes the progress bar
 * position, and decides centering from whether the attacking hero may be shown.
 */
using EZData;
using UnityEngine;
using Zigfrid.EasyDynamicPanels;
using Braredex.Vikings.Server.API;
using ControlData = global::Zigfrid.EasyDynamicPanels.ControlData;

namespace Veltelix
{
    public class CommandCenterMarchItem : global::CommandCenterMarchItem
    {
        public CommandCenterMarchItem(Data.MarchBaseData march) : base(march)
        {
        }

        private readonly Property<bool> _privateIsTitleCenteredProperty = new Property<bool>();

        public Property<bool> IsTitleCenteredProperty { get { return _privateIsTitleCenteredProperty; } }

        public bool IsTitleCentered
        {
            get { return IsTitleCenteredProperty.GetValue(); }
            set { IsTitleCenteredProperty.SetValue(value); }
        }

        /// <summary>
        /// With no March the bar is moved down 35 units; otherwise it sits at the origin.
        /// </summary>
        protected override void UpdateProgressPosition()
        {
            if (March == null)
            {
                ProgressPosition = new Vector3(0, -35, 0);
            }
            else
            {
                ProgressPosition = Vector3.zero;
            }
        }

        /// <summary>
        /// The flag is only written for another player's non-assault attack. In every other case it
        /// keeps its last value.
        /// </summary>
        protected override void UpdateDescription()
        {
            base.UpdateDescription();

            if (MarchBase.Type == MarchType.Attack && !MarchBase.IsAssault && !IsMyMarch)
            {
                // Centered when the hero can't be shown, e.g. CanShowMarchValue false gives true.
                IsTitleCentered = !DataHelper.CanShowMarchValue(MarchBase, MarchDataType.AttackingArmyHero);
            }
        }
    }
}
