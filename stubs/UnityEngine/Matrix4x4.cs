// Stand-in for the Unity engine: a transformation matrix, kept as it is given.
namespace UnityEngine
{
	public struct Matrix4x4
	{
	}
}
