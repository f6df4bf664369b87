// Stand-in for the Unity engine: the base of images; it keeps only its name.
namespace UnityEngine
{
	public class Texture : Object
	{
	}
}
