// Stand-in for the Unity engine: the animator of an object; playing a state moves nothing.
namespace UnityEngine
{
	public class Animator : Behaviour
	{
		public void Play(string stateName)
		{
		}
	}
}
