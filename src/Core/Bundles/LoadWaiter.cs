using System;

/// <summary>A request for an asset of a bundle: the callback gets the asset, or null.</summary>
public class LoadWaiter<T>
{
	public bool Preload;

	public object sender;

	public Action<T> Callback;
}
