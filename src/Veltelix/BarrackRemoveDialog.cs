/*
 * Confirmation dialog for dismissing troops that builds its layout after the base build. It reads
 * the unit id and count from the dialog data, adds an attention caption, then adds a
 * BarrackRemoveControl carrying the dismissal question inside a modal background. Only the caption
 * and that control are registered with the size tracker, which PreferableSize reads.
 */
using UnityEngine;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    public class BarrackRemoveDialog : global::BarrackRemoveDialog
    {
        #region Fields

        private BarrackRemoveControl _content;
        private UnitId _unitId;
        private int _count;
        private BarrackRemoveControl _control;
        private AggregativeCompactDialog _sizeControl;

		#endregion

		#region Method(s) : Instantiations

		public BarrackRemoveDialog()
		{}

        public override Point PreferableSize
        {
        get{return _sizeControl.PreferableSize;}
        }
        
        #endregion

        #region Method(s) : Overrides

        protected override void CreateControls()
        {
            // Created first, so a tracker already exists while the base build runs.
            _sizeControl = new AggregativeCompactDialog();

            base.CreateControls();

            _unitId = Data.Get<UnitId>("unitId");
            _count = Data.Get<int>("count");

            var caption = new DialogCaptionControl(Language.Message.Attention, null);
            _sizeControl.AddControl(AddChild(caption));

            _control = new BarrackRemoveControl(_unitId, _count);
            _control.DescriptionText = Language.Message.YouSureYouWantToDismissTroopOfWarriors;

            DynamicControl parent = AddChild(new ModalBackground());
            _sizeControl.AddControl(parent.AddChild(_control));
        }
        
        #endregion
    }
}
