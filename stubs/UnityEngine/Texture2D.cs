// Stand-in for the Unity engine: an image; it keeps only its name.
namespace UnityEngine
{
	public class Texture2D : Texture
	{
	}
}
