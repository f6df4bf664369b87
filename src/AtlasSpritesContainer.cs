/*
 * Holds sprites; finds the first whose name matches exactly, else null.
 */
using System;
using UnityEngine;

public class AtlasSpritesContainer : ScriptableObject
{
	public Sprite[] sprites;
	
	public Sprite GetSpriteByName (string spriteName)
	{
		return Array.Find(sprites, (s) => s.name == spriteName);
	}
}
