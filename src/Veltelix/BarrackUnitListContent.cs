/*
 * Barrack unit list that rebuilds its scroll when the result of
 * DataHelper.CheckUnitResourceGain(0) changes. AddBottomBorder records the first result instead of
 * adding a border. UpdateControls compares against it after the base update. FillPanel puts a
 * 38-pixel top spacer in the scroll when the check fails and 22 pixels when it passes.
 */
namespace Veltelix
{
    public class BarrackUnitListContent : global::BarrackUnitListContent
    {
        bool hasEnoughFood;
        public BarrackUnitListContent()
        {
        }

        protected override void AddTopBorder()
        {
            AddChild(new TopBorderControl());
        }

        protected override void AddBottomBorder()
        {
            hasEnoughFood = DataHelper.CheckUnitResourceGain(0);
        }

        protected override void UpdateControls()
        {
            base.UpdateControls();
            // A change in either direction clears the scroll, refills it with the new spacer
            // height and stores the new result.
            if (hasEnoughFood != DataHelper.CheckUnitResourceGain(0))
            {
                RefillPanel();
                hasEnoughFood = DataHelper.CheckUnitResourceGain(0);
            }
        }

        protected override void FillPanel()
        {
            if(!DataHelper.CheckUnitResourceGain(0))
                _scroll.AddChild(new VBorderSpacingControl(38));
            else
                _scroll.AddChild(new VBorderSpacingControl(22));

            base.FillPanel();
        }

        private void RefillPanel()
        {
            // Clearing the children first stops FillPanel from stacking a second spacer and a
            // duplicate list on the old content.
            _scroll.CleanChilds();
            FillPanel();
        }
    }
}
