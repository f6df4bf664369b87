using UnityEngine;

// Stand-in for the EZData library: binds a data context to a scene object and its children.
namespace EZData
{
	public class ContextHolder : MonoBehaviour
	{
		public Context Context;

		/// <summary>The context bound to this object or to the nearest of its parents.</summary>
		public static Context Find(Transform transform)
		{
			for (; transform != null; transform = transform.parent)
			{
				ContextHolder holder = transform.gameObject.GetComponent<ContextHolder>();
				if (holder != null && holder.Context != null)
				{
					return holder.Context;
				}
			}
			return null;
		}
	}
}
