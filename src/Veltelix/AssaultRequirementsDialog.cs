/*
 * Assault requirements dialog on the shaded empty prefab, at the shared width and 570 high, with
 * its content placed inside a modal background.
 */
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

namespace Veltelix
{
	public class AssaultRequirementsDialog : global::AssaultRequirementsDialog
	{
		#region Method(s) : Instantiations

		public AssaultRequirementsDialog() : base("EmptyDialogWithShading", new Point(DynamicDialogConst.Width, 570))
		{}

		#endregion
		
		#region Method(s) : Override

		protected override void AddContent()
		{
			ModalBackground bg = new ModalBackground();
			AddChild(bg);
			
			// The content is added as a child of the background, not of the dialog.
			AssaultRequirementsContent assaultContent = new AssaultRequirementsContent();
			bg.AddChild(assaultContent);
		}
		
		#endregion
	
	}
}
