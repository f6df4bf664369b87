// Stand-in for the Unity engine: a sound, known by its name; art and sound are not shipped.
namespace UnityEngine
{
	public class AudioClip : Object
	{
		public float length { get; set; }
	}
}
