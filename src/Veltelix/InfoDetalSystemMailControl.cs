/*
 * Detail control for system mails that takes its PreferableSize from an attached size controller
 * when one exists.
 */
using UnityEngine;

namespace Veltelix
{
	public class InfoDetalSystemMailControl : global::InfoDetalSystemMailControl
	{
		public InfoDetalSystemMailControl()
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
