/*
 * Deactivate-defence dialog on the shaded empty prefab, at the shared width and 700 high.
 */
using UnityEngine;

namespace Veltelix
{
	public class DeactivateDefenceDialog : global::DeactivateDefenceDialog
	{
		#region Method(s) : Instantiations

		public DeactivateDefenceDialog() : base ("EmptyDialogWithShading", new Point(DynamicDialogConst.Width, 700))
		{}
		#endregion
	}
}
