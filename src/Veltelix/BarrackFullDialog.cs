/*
 * Barrack-full attention dialog sized only by its caption and main control. The tracker is created
 * before base.CreateControls so that it exists if the base build calls AddCaption and
 * AddMainControl, which both register with it. PreferableSize reads the tracker.
 */
using UnityEngine;

namespace Veltelix
{
	public class BarrackFullDialog : global::BarrackFullDialog
	{
        #region Fields

        private AggregativeCompactDialog _sizeControl;

		#endregion

		#region Method(s) : Instantiations

		public BarrackFullDialog()
		{}
		
		public override Point PreferableSize
		{
			get{return _sizeControl.PreferableSize;}
		}
		
		#endregion
		
		#region Method(s) : Overrides
		
		protected override void CreateControls()
		{
			_sizeControl = new AggregativeCompactDialog();
			base.CreateControls();
		}
		
		protected override void AddCaption()
		{
			_caption = new DialogCaptionControl(Language.Message.Attention, null);
			AddChild(_caption);
			
			_sizeControl.AddControl(_caption);
		}

		/// <summary>
		/// _control comes from the base class; here it is wrapped in a modal background and
		/// registered for sizing.
		/// </summary>
		protected override void AddMainControl()
		{
			DynamicControl parent = AddChild(new ModalBackground());
			_sizeControl.AddControl(parent.AddChild(_control));
		}
		
		#endregion
	}
}
