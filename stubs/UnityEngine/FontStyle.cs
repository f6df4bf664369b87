// Stand-in for the Unity engine: the style of a text's font.
namespace UnityEngine
{
	public enum FontStyle
	{
		Normal,
		Bold
	}
}
