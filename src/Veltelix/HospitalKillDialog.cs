/*
 * Hospital dialog that builds its layout after the base build. It reads the unit id and count from
 * the dialog data, adds the get-rid caption, then adds a HospitalKillControl inside a modal
 * background. Both are registered with a size tracker that PreferableSize reads. Because the
 * tracker is only created in CreateControls, PreferableSize needs CreateControls to have run
 * first.
 */
using UnityEngine;

namespace Veltelix
{
	internal class HospitalKillDialog : global::HospitalKillDialog
	{
        #region Fields

        private AggregativeCompactDialog _sizeControl;

		#endregion

		#region Method(s) : Instantiations

		public HospitalKillDialog(){}

        public override Point PreferableSize
        {
        get{return _sizeControl.PreferableSize;}
        }

        #endregion

        #region Method(s) : Overrides

        protected override void CreateControls()
        {
            base.CreateControls();

            _sizeControl = new AggregativeCompactDialog();
            Braredex.Vikings.Server.API.Dictionary.UnitId unitId = Data.Get<Braredex.Vikings.Server.API.Dictionary.UnitId>("unitId");
            int count = Data.Get<int>("count");

            var caption = new DialogCaptionControl(Language.Lazaret_Dialog.GetRidCaption, null);
            AddChild(caption);
            _sizeControl.AddControl(caption);

            DynamicControl parent = AddChild(new ModalBackground());
            HospitalKillControl control = new HospitalKillControl(unitId, count);
            parent.AddChild(control);
            _sizeControl.AddControl(control);
        }
        
        #endregion
    }
}
