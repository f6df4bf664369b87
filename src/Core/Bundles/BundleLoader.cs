using BundleCaching;
using UnityEngine;

/// <summary>Loads the assets of one kind by path, through the bundle cache, for the request's callback.</summary>
public class BundleLoader<T> where T : Object
{
	public void Load(LoadWaiter<T> waiter, string path)
	{
		waiter.Callback(BundleCache.Instance.Load<T>(path));
	}
}
