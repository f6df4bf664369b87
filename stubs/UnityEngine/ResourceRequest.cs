// Stand-in for the Unity engine: an asset loaded on a later frame.
namespace UnityEngine
{
	public class ResourceRequest : AsyncOperation
	{
		public Object asset { get; internal set; }
	}
}
