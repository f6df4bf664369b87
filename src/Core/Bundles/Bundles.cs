using UnityEngine;

/// <summary>The asset bundles of the game, one a kind of asset.</summary>
public static class Bundles
{
	public static BundleLoader<AudioClip> Sounds { get; } = new BundleLoader<AudioClip>();

	public static BundleLoader<Texture2D> Textures { get; } = new BundleLoader<Texture2D>();
}
