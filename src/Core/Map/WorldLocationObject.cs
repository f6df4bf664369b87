using Data;
using UnityEngine;

/// <summary>A place shown on the world map; a tap on it opens the dialog of its location.</summary>
public class WorldLocationObject : MonoBehaviour
{
	public WorldLocationData Location;

	private void OnClick()
	{
		SoundManager.Instance.PlaySoundByName("tap_knobe_a");
		WorldLocationDialog.Open(Location);
	}
}
