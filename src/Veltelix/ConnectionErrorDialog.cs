/*
 * Connection error dialog with a fixed size: the shared dialog width and 617 high.
 */
using UnityEngine;

namespace Veltelix
{
	public class ConnectionErrorDialog : global::ConnectionErrorDialog
	{
		#region Method(s) : Instantiations

		public ConnectionErrorDialog()
		{}

		public override Point PreferableSize
		{
			get
			{
				return new Point(DynamicDialogConst.Width, 617);
			}
		}
		#endregion
	}
}
