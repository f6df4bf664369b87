using System;
using System.Collections.Generic;
using Data;
using Newtonsoft.Json.Linq;

/// <summary>The world map's requests: the locations around a place, the bookmarks, moving a city.</summary>
public class WorldService
{
	private readonly Server _server;

	public WorldService(Server server)
	{
		_server = server;
	}

	/// <summary>Raised when the user's bookmarks change.</summary>
	public event Action BookmarksChanged;

	/// <summary>Reads the locations around the point into the kingdoms' manager.</summary>
	public bool Locations(Point center)
	{
		JObject answer = _server.Post("world/locations", Place(center, new JObject { ["radius"] = KingdomManager.Radius }));
		if (answer == null)
		{
			return false;
		}
		CoreBase.Game.KingdomManager.ReadLocations((JArray)answer["locations"]);
		return true;
	}

	/// <summary>Keeps the place under the name; refused once the user has as many bookmarks as he may.</summary>
	public bool AddBookmark(string name, Point point)
	{
		return ReadBookmarks(_server.Post("world/addbookmark", Place(point, new JObject { ["name"] = name })));
	}

	public bool RenameBookmark(long id, string name)
	{
		return ReadBookmarks(_server.Post("world/renamebookmark", new JObject { ["id"] = id, ["name"] = name }));
	}

	public bool DeleteBookmark(long id)
	{
		return ReadBookmarks(_server.Post("world/deletebookmark", new JObject { ["id"] = id }));
	}

	/// <summary>The conditions of moving the city it does not meet (NoMarches, NoGarrisons, NoReinforcesOtherJarls, NoOnslaughts), or null when the server can't be had.</summary>
	public List<string> RelocationConditions(long cityId)
	{
		JObject answer = _server.Post("world/relocationconditions", new JObject { ["cityId"] = cityId });
		if (answer == null)
		{
			return null;
		}
		List<string> conditions = new List<string>();
		foreach (JToken condition in (JArray)answer["conditions"])
		{
			conditions.Add((string)condition);
		}
		return conditions;
	}

	/// <summary>Moves the city to the empty place for one relocation item.</summary>
	public bool Relocate(long cityId, Point point)
	{
		JObject answer = _server.Post("world/relocate", Place(point, new JObject { ["cityId"] = cityId }));
		if (answer == null)
		{
			return false;
		}
		JObject moved = (JObject)answer["point"];
		CoreBase.Game.User.GetCity(cityId).Point = new Point((int)moved["x"], (int)moved["y"], (int)moved["z"]);
		CoreBase.Game.ReadCredit(answer);
		return true;
	}

	private static JObject Place(Point point, JObject body)
	{
		body["x"] = point.X;
		body["y"] = point.Y;
		body["z"] = point.Z;
		return body;
	}

	private bool ReadBookmarks(JObject answer)
	{
		if (answer == null)
		{
			return false;
		}
		CoreBase.Game.ReadBookmarks((JArray)answer["bookmarks"]);
		BookmarksChanged?.Invoke();
		return true;
	}
}
