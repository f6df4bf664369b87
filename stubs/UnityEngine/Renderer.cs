using UnityEngine.Rendering;

// Stand-in for the Unity engine: what draws an object; it draws nothing and keeps its settings.
namespace UnityEngine
{
	public class Renderer : Component
	{
		public Material sharedMaterial { get; set; }

		/// <summary>Whether a camera would see it: here, whether its object is shown.</summary>
		public bool isVisible
		{
			get { return gameObject.activeInHierarchy; }
		}

		public ShadowCastingMode shadowCastingMode { get; set; } = ShadowCastingMode.On;

		public bool receiveShadows { get; set; } = true;

		public Matrix4x4 worldToLocalMatrix
		{
			get { return new Matrix4x4(); }
		}
	}
}
