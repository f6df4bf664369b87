using BundleCaching;
using UnityEngine;

/// <summary>Loads the assets of one kind by path, through the bundle cache, for the request's callback.</summary>
public class BundleLoader<T> where T : Object
{
	public void Load(LoadWaiter<T> waiter, string path)
	{
		waiter.Callback(BundleCache.Instance.Load<T>(path));
	}

	/// <summary>Loads as Load does; here at once, whether asked to wait or not.</summary>
	public void Load(LoadWaiter<T> waiter, string path, bool async)
	{
		Load(waiter, path);
	}

	/// <summary>Lets the asset of the path go; none is no-op.</summary>
	public void UnloadAsset(string path)
	{
		if (path != null)
		{
			BundleCache.Instance.Unload(path);
		}
	}
}
