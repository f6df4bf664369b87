// Stand-in for the Unity engine: a mesh asset.
namespace UnityEngine
{
	public class Mesh : Object
	{
	}
}
