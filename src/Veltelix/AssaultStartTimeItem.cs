namespace Veltelix
{
    /// <summary>
    /// Start-time option whose label is rebuilt after each SetIsActive from the localized timing
    /// entry at _timeIndex, with color markup around it.
    /// </summary>
    class AssaultStartTimeItem : global::AssaultStartTimeItem
    {
        public AssaultStartTimeItem(int timeIndex, bool isActive = false)
            : base(timeIndex, isActive)
        {
        }

        public override void SetIsActive(bool value)
        {
            base.SetIsActive(value);
            TimeName = "[6b3005]" + Language.Locations_Dialog.Timing[_timeIndex] + "[8e0802]";
        }
    }
}
