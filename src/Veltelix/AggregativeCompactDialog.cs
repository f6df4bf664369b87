/*
 * A bare compact dialog that other dialogs use as a size tracker. They register controls through
 * AddControl, and PreferableSize recalculates the compact size on every read before returning the
 * base result.
 */
using UnityEngine;

namespace Veltelix
{
	public class AggregativeCompactDialog : CompactDialog
	{
		#region Method(s) : Instantiations

		public AggregativeCompactDialog() : base(null)
		{}

		#endregion

		#region Properties : Override

		public override Point PreferableSize
		{
			get
			{
				CalculateCompact();
				return base.PreferableSize;
			}
		}
		
		#endregion
		
		#region Method(s)

		public void AddControl(DynamicControl control)
		{
			AddCompactControl(control);
		}
		
		#endregion
	}
}
