// Stand-in for the Unity engine: holds the mesh an object draws.
namespace UnityEngine
{
	public class MeshFilter : Component
	{
		public Mesh sharedMesh { get; set; }
	}
}
