// Stand-in for the Unity engine: an image of an atlas, known by its name.
namespace UnityEngine
{
	public class Sprite : Object
	{
	}
}
