using System;
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using Newtonsoft.Json.Linq;

/// <summary>The kingdoms of the world map, the place the map looks at and the locations around it.</summary>
public class KingdomManager
{
	/// <summary>How many places the map shows on each side of its center.</summary>
	public const int Radius = 2;

	private Point _center;

	/// <summary>The kingdoms by id.</summary>
	public Dictionary<int, KingdomData> KingdomsById { get; } = new Dictionary<int, KingdomData>();

	/// <summary>Whether the kingdom list is yet to come.</summary>
	public bool IsKingdomListExpired
	{
		get { return KingdomsById.Count == 0; }
	}

	/// <summary>The side of a kingdom's map: coordinates run from 0 to MapSize - 1.</summary>
	public int MapSize { get; private set; }

	/// <summary>The place the world map looks at: the current city's until the map is moved.</summary>
	public Point Center
	{
		get { return _center ?? CoreBase.Game.User.CurrentCity.Point; }
	}

	/// <summary>The locations the server sent around the center; the places between them are empty.</summary>
	public List<WorldLocationData> Locations { get; } = new List<WorldLocationData>();

	/// <summary>Raised when the locations around the center are read anew.</summary>
	public event Action LocationsChanged;

	public void ReadKingdoms(JArray kingdoms)
	{
		foreach (JObject kingdom in kingdoms ?? new JArray())
		{
			KingdomData data = new KingdomData { Id = (int)kingdom["id"], Name = (string)kingdom["name"], WonderType = (int?)kingdom["wonderType"] ?? 0, KingId = (long?)kingdom["kingId"] ?? 0 };
			foreach (JObject dignity in kingdom["dignities"] ?? new JArray())
			{
				data.Dignities.Add(new DignityInfoData { Id = (int)dignity["dignityId"], User = new UserData { Id = (long)dignity["userId"], Name = (string)dignity["userName"] } });
			}
			KingdomsById[data.Id] = data;
		}
	}

	public void ReadWorld(JObject world)
	{
		MapSize = (int?)world?["size"] ?? 500;
	}

	/// <summary>Whether the point lies on the map of a kingdom there is.</summary>
	public bool IsOnMap(Point point)
	{
		return point.X >= 0 && point.Y >= 0 && point.X < MapSize && point.Y < MapSize && (IsKingdomListExpired || KingdomsById.ContainsKey(point.Z));
	}

	/// <summary>The location at the place around the center, an empty one where the server sent none.</summary>
	public WorldLocationData GetLocation(int x, int y)
	{
		WorldLocationData found = Locations.Find(l => l.Data.Point.X == x && l.Data.Point.Y == y);
		return found ?? new WorldLocationData { Data = new LocationData { Type = LocationType.Empty, Point = new Point(x, y, Center.Z) } };
	}

	/// <summary>Whether the location is a resource place the forces of the user's city hold.</summary>
	public bool IsMyResourceLocation(WorldLocationData location, long cityId)
	{
		LocationData data = location.Data;
		return IsResource(data.Type) && data.CityId == cityId && data.User != null && data.User.Id == CoreBase.Game.User.Id;
	}

	/// <summary>Whether the holder of a location is in the user's alliance.</summary>
	public static bool IsFriend(UserData user)
	{
		AllianceData mine = CoreBase.Game.User.Alliance;
		return user != null && mine != null && user.Alliance != null && user.Alliance.Id == mine.Id;
	}

	public static bool IsResource(LocationType type)
	{
		return type <= LocationType.BlackMarket;
	}

	public static bool IsMonster(LocationType type)
	{
		return type == LocationType.Monster || type == LocationType.Invaders || type == LocationType.MonsterDen;
	}

	/// <summary>Shows the place on the world map; closePanels first takes the open panels off the screen.</summary>
	public void NavigateToLocation(Point point, bool closePanels)
	{
		while (closePanels && PanelManager.Instance.GetPanel<DynamicControl>() != null)
		{
			PanelManager.Back();
		}
		_center = point;
		if (ViewSwitcher.Instance.CurrentViewType == GUILocationType.World && !ViewSwitcher.Instance.IsSwitching)
		{
			Load();
		}
		else
		{
			ViewSwitcher.Instance.Switch(GUILocationType.World);
		}
	}

	/// <summary>Asks the server for the locations around the center.</summary>
	public void Load()
	{
		CoreBase.Server.World.Locations(Center);
	}

	/// <summary>Sets the locations around the center to the ones the server sent.</summary>
	public void ReadLocations(JArray locations)
	{
		Locations.Clear();
		foreach (JObject location in locations)
		{
			Locations.Add(ReadLocation(location));
		}
		LocationsChanged?.Invoke();
	}

	private static WorldLocationData ReadLocation(JObject location)
	{
		JObject user = location["user"] as JObject;
		LocationData data = new LocationData
		{
			Type = (LocationType)Enum.Parse(typeof(LocationType), (string)location["type"]),
			Point = new Point((int)location["x"], (int)location["y"], (int)location["z"]),
			Level = (int?)location["level"] ?? 0,
			Amount = (long?)location["amount"] ?? 0,
			CityId = (long?)location["cityId"] ?? 0,
			WonderState = (WonderLocationState)Enum.Parse(typeof(WonderLocationState), (string)location["wonderState"] ?? "Open"),
			WonderEndTime = UnityEngine.Time.time + ((long?)location["time"] ?? 0),
			Room = (long?)location["room"] ?? -1
		};
		if (user != null)
		{
			long allianceId = (long?)user["allianceId"] ?? 0;
			data.User = new UserData
			{
				Id = (long)user["id"],
				Name = (string)user["name"],
				CityLevel = (int?)user["cityLevel"] ?? 0,
				Power = (long?)user["power"] ?? 0,
				Alliance = allianceId == 0 ? null : new AllianceData { Id = allianceId, Name = (string)user["alliance"] }
			};
		}
		return new WorldLocationData { Data = data };
	}
}
