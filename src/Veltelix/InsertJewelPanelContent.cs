/*
 * Jewel insertion content laid out five tiles per line, with no horizontal spacing and no first
 * spacing.
 */
namespace Veltelix {
    public class InsertJewelPanelContent : global::InsertJewelPanelContent {
        public InsertJewelPanelContent () {
        }
        
        /// <summary>
        /// Both base fields are assigned before they are added, so the 10-unit top spacer comes
        /// first and the zero-size container second.
        /// </summary>
        protected override void CreateSpacingControls () {
            _topControl = new VBorderSpacingControl (10);
            
            _container = new SpacingControl(0, 0);
            
            AddChild (_topControl);
            AddChild (_container);
        }
        
        protected override int GetTilesInLineCount () {
            return 5;
        }
        
        protected override void AddHorizontalSpacing (HorizontalLayout layout) {
            //do nothing
        }
        
        protected override void CreateFirstSpacing (DynamicControl layout) {
            //do nothing
        }
    }
}
