/*
 * Barrack training content that publishes an IsTraining EZData flag, set after each base control
 * update from whether the current city's unit queue has any entries. It also adds a top border and
 * a 9-pixel separator, and tells the unit icon block to update when visibility changes.
 */
using Data;
using EZData;

namespace Veltelix
{
    public class BarrackTrainContent : global::BarrackTrainContent
    {
        readonly Property<bool> _privateIsTrainingProperty = new Property<bool>();

        public Property<bool> IsTrainingProperty
        {
            get { return _privateIsTrainingProperty; }
        }

        public bool IsTraining
        {
            get { return IsTrainingProperty.GetValue(); }
            set { IsTrainingProperty.SetValue(value); }
        }

        protected override void UpdateControls()
        {
            base.UpdateControls();

            CityData city = CoreBase.Game.User.CurrentCity;
            // Any queued entry, whatever the unit, counts as training; an empty queue clears the
            // flag.
            IsTraining = (city.UnitsQueue.Count != 0);
        }

        protected override void AddTopBorder()
        {
            AddChild(new TopBorderControl());
        }
        
        protected override void AddSeparator()
        {
            AddChild(new VBorderSpacingControl(9));
        }

        protected override void VisibleChanged()
        {
            base.VisibleChanged();
            // FlagUpdate is only called when an icon block exists, and that block is treated as a
            // BarrackTrainingUnitIconBlock.
            if (_unitIconBlock != null)
                (_unitIconBlock as BarrackTrainingUnitIconBlock).FlagUpdate();
        }
    }
}
