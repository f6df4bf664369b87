/*
 * Acquaintance dialog at the shared width whose height is the sum of its tracked controls'
 * heights. AddContent builds a modal background holding a spacer of 4, the content resolved from
 * the IoC container, and a spacer of 20. CreateControls then resets the tracked list to the
 * caption, the content and that spacer, and each UpdateControls recomputes the height before
 * repositioning.
 */
using System.Collections.Generic;
using UnityEngine;
using EZData;

namespace Veltelix
{
	public class LetGetAcquaintedDialog : global::LetGetAcquaintedDialog
	{
		#region Fields
		private LetGetAcquaintedContent letGetAcquainted;
		private VBorderSpacingControl spacing;
		#endregion

		#region Method(s) : Instantiations

		public LetGetAcquaintedDialog()
		{}

		protected Point _compactSize = new Point(DynamicDialogConst.Width, 0);

		public override Point PreferableSize
		{
			get
			{
				return _compactSize;
			}
		}
		
		private readonly List<DynamicControl> _compactList = new List<DynamicControl>();
		#endregion

		#region Override(s)

		protected override void CreateControls()
		{
			base.CreateControls();
			_compactList.Clear();
			_compactList.Add(caption);
			_compactList.Add(letGetAcquainted);
			_compactList.Add(spacing);
			Update();
		}
		
		protected override void AddContent()
		{
			DynamicControl bg = AddChild(new ModalBackground());
			bg.AddChild(new VBorderSpacingControl(4));

			letGetAcquainted = IoCSetup.Resolve<LetGetAcquaintedContent>();
			bg.AddChild(letGetAcquainted);
			spacing = new VBorderSpacingControl(20);
			bg.AddChild(spacing);
		}

		/// <summary>
		/// A null control gives null, and a control already in the list is returned without being
		/// added twice.
		/// </summary>
		protected DynamicControl AddCompactControl(DynamicControl control)
		{
			if (control == null)
			{
				return null;
			}
			
			if (_compactList.Contains(control))
			{
				return control;
			}
			
			_compactList.Add(control);
			return control;
		}
		
		/// <summary>
		/// Hidden controls and controls without a positive height are skipped. For example, a
		/// visible 79-high caption, a 400-high content and a hidden spacer give 479.
		/// </summary>
		protected void CalculateCompact()
		{
			_compactSize.Y = 0;
			foreach (DynamicControl control in _compactList)
			{
				if (!control.Visible)
				{
					continue;
				}

				Point p = control.PreferableSize;
				if (p.Y > 0)
				{
					_compactSize.Y += p.Y;
				}
			}
		}

		protected override void UpdateControls()
		{
			base.UpdateControls();
			CalculateCompact();
			UpdatePosition();
		}
		#endregion
	}
}
