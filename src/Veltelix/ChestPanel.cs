/*
 * Chest panel on the empty prefab that uses its full rect and shows a chest object through
 * GUIObjectRenderer, picking the OpenGL 3 variant when the platform supports it. Clean hides the
 * object again.
 */
using UnityEngine;

namespace Veltelix
{
	
	public class ChestPanel : global::ChestPanel
	{
		#region Method(s) : Instantiations

		public ChestPanel() : base("EmptyDialog")
		{
		}

        #endregion

        #region Methods

        protected override void CreateControls()
        {
            // Set before the base build so that the build already sees it.
            _useFullRect = true;

            base.CreateControls();

			GUIObjectRenderer.ShowObject(CoreBase.Params.SupportOpenGL3 ? GUIObjectType.Chest1Opengl3 : GUIObjectType.Chest1);
        }
        
        public override void Clean()
        {
            base.Clean();
	        
			GUIObjectRenderer.Hide(GUIObjectType.None);
        }

		#endregion
}
}
