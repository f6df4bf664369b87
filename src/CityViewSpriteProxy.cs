/*
 * Marks a scene object as a map sprite slot; GetInfo returns the selected enum member's name, used
 * as the sprite name, with the object's world position. Renaming a member changes the looked-up
 * name.
 */
using UnityEngine;

public class CityViewSpriteProxy : MonoBehaviour {

	public struct Info {
		public string sprite;
		public Vector3 pos;
	}

	public enum SpriteNames
	{
        City_Map_BL,
        City_Map_BR,
        City_Map_TL,
        City_Map_TR,
        City_Map_L0,
        City_Map_L1,
        City_Map_L2,
        City_Map_L3,
        City_Map_L4,
        City_Map_R0,
        City_Map_R1,
        City_Map_R2,
        City_Map_R3,
        City_Map_R4,
	}
	
	public SpriteNames spriteName;
	public bool showDebugSize = true;

	public Info GetInfo() {
		return new Info() {
			sprite = this.spriteName.ToString(),
			pos = this.transform.position
		};
	}
}
