/*
 * Relocation conditions dialog at the shared width and 660 high. Its content is resolved from the
 * IoC container and placed inside a modal background.
 */
using UnityEngine;

namespace Veltelix
{
	public class CityRelocationConditionsDialog : global::CityRelocationConditionsDialog
	{
		#region Method(s) : Instantiations

		public CityRelocationConditionsDialog() : base (DynamicDialogConst.Width, 660)
		{
		}
		
		#endregion
		
		#region Method(s) : Overrides

		protected override void AddContent()
		{
			DynamicControl parent = AddChild(new ModalBackground());
			parent.AddChild(IoCSetup.Resolve<CityRelocationContent>());
		}

		#endregion
	}
}
