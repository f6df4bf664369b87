/*
 * Lays out the news panel with a top border, 7 units of upper spacing and 5 of bottom spacing,
 * inserts the details block relative to the upper spacer, and hides that spacer while a news item
 * is selected, showing it again when Back succeeds.
 */
namespace Veltelix
{
    public class NewsPanel : global::NewsPanel
    {
        /// <summary>
        /// Also toggled by NewsItemSelectedHandler and Back.
        /// </summary>
        private DynamicControl _upSpacing;

        protected override void AddTopBorder()
        {
            AddChild(new TopBorderControl());
        }

        protected override void AddUpSpacing()
        {
            // Must run before AddNewsDetailsBlock, which uses _upSpacing as its insertion
            // reference.
            _upSpacing = _bg.AddChild(new VBorderSpacingControl(7));
        }

        protected override void AddBottomSpacing()
        {
            _bg.AddChild(new VBorderSpacingControl(5));
        }

        protected override void AddNewsDetailsBlock()
        {
            _bg.AddChild(_detailsDialog, _upSpacing);
        }

        protected override void NewsItemSelectedHandler(NewsItemBlock block)
        {
            base.NewsItemSelectedHandler(block);
            _upSpacing.Visible = false;
        }

        /// <summary>
        /// Returns the base result; the spacer is restored only when the base handled the back
        /// step.
        /// </summary>
        public override bool Back()
        {
            if (base.Back())
            {
                _upSpacing.Visible = true;
                return true;
            }
            return false;
        }
    }
}
