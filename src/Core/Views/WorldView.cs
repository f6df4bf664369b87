using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The world map: an object for each place around the map's center (Location_X_Y), holding the
/// location the server sent for it or an empty one; a tap on it opens the location's dialog.
/// </summary>
public class WorldView : MapView
{
	private readonly List<GameObject> _places = new List<GameObject>();

	public override GUILocationType LocationType
	{
		get { return GUILocationType.World; }
	}

	/// <summary>Shown, it asks the server for the locations around the center; hidden, it lets them go.</summary>
	public override IEnumerator ChangeActiveState(bool active)
	{
		KingdomManager kingdoms = CoreBase.Game.KingdomManager;
		kingdoms.LocationsChanged -= ShowPlaces;
		Clear();
		gameObject.SetActive(active);
		if (active)
		{
			kingdoms.LocationsChanged += ShowPlaces;
			kingdoms.Load();
		}
		yield return null;
	}

	private void ShowPlaces()
	{
		Clear();
		KingdomManager kingdoms = CoreBase.Game.KingdomManager;
		Point center = kingdoms.Center;
		for (int y = center.Y - KingdomManager.Radius; y <= center.Y + KingdomManager.Radius; y++)
		{
			for (int x = center.X - KingdomManager.Radius; x <= center.X + KingdomManager.Radius; x++)
			{
				if (kingdoms.IsOnMap(new Point(x, y, center.Z)))
				{
					GameObject place = new GameObject("Location_" + x + "_" + y);
					place.transform.parent = transform;
					place.transform.localPosition = new Vector3(x, -y, 0f);
					place.AddComponent<SpriteRenderer>();
					place.AddComponent<WorldLocationObject>().Location = kingdoms.GetLocation(x, y);
					_places.Add(place);
				}
			}
		}
	}

	private void Clear()
	{
		foreach (GameObject place in _places)
		{
			Destroy(place);
		}
		_places.Clear();
	}
}
