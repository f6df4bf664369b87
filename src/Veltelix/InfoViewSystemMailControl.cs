/*
 * System-mail view control that defers its PreferableSize to an attached size controller when
 * present.
 */
using UnityEngine;

namespace Veltelix
{
	public class InfoViewSystemMailControl : global::InfoViewSystemMailControl
	{
		
		public InfoViewSystemMailControl()
		{
		}

		public override Point PreferableSize
		{
			get
			{
				if (_preferableSizeController != null)
				{
					return _preferableSizeController.GetSize(this);
				}
				return base.PreferableSize;
			}
		}
	}
}
