/*
 * Caches assets from Resources.Load by path in one shared Instance; each path is loaded once until
 * Unload or Flush drops it.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BundleCaching
{
	/// <summary>Keeps the assets loaded from bundles by path until it is flushed.</summary>
	public class BundleCache
	{
		private readonly Dictionary<string, Object> _assets = new Dictionary<string, Object>();

		public static BundleCache Instance { get; } = new BundleCache();

		public T Load<T>(string path) where T : Object
		{
			Object asset;
			if (!_assets.TryGetValue(path, out asset))
			{
				asset = Resources.Load<T>(path);
				// A null result is stored too, so a path that loads nothing is not tried again.
				_assets[path] = asset;
			}
			return asset as T;
		}

		public void Unload(string path)
		{
			_assets.Remove(path);
		}

		public void Flush()
		{
			_assets.Clear();
		}
	}
}
