/*
 * Builds an attention dialog for activating a boost, sized only by its caption and content.
 * CreateControls makes the size tracker before the base build runs, so that AddCaption and
 * AddContent can register their controls with it. PreferableSize then defers to that tracker and
 * needs CreateControls to have run first.
 */
using UnityEngine;

namespace Veltelix
{
	internal class ActivateBoostDialog : global::ActivateBoostDialog
	{
        #region Fields

        private AggregativeCompactDialog _sizeControl;

		#endregion

		#region Method(s) : Instantiations

		public ActivateBoostDialog() : base(null)
		{ }

		public override Point PreferableSize
		{
			get
			{
				return _sizeControl.PreferableSize;
			}
		}
        
        #endregion
        
        #region Method(s) : Overrides

        protected override void CreateControls()
        {
            _sizeControl =  new AggregativeCompactDialog();
            base.CreateControls();
        }

        protected override void AddCaption()
		{
            var caption = new DialogCaptionControl(Language.Message.Attention, null);
			caption.CloseClicked += CaptionCloseClickedHandler;
            _sizeControl.AddControl(AddChild(caption));
        }

		protected override void AddContent()
		{
            var parent = AddChild(new ModalBackground());
            _content = new ActivateBoostContent();
            // Only the content inside the modal background is registered for sizing; the
            // background itself is not.
            _sizeControl.AddControl(parent.AddChild(_content));
        }
		
		#endregion
	}
}
