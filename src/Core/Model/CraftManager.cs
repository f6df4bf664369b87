using System;
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using Newtonsoft.Json.Linq;

/// <summary>The forge's part of the model: the materials the user holds and the craft running.</summary>
public class CraftManager
{
	private readonly Game _game;

	public CraftManager(Game game)
	{
		_game = game;
	}

	public event Action MaterialsChanged;

	/// <summary>Raised when a craft starts or ends.</summary>
	public event Action CraftChanged;

	/// <summary>A class as the server names it; none is the plainest.</summary>
	public static MaterialClassType ReadClass(JToken classType)
	{
		return classType == null || classType.Type == JTokenType.Null ? MaterialClassType.Simple : (MaterialClassType)Enum.Parse(typeof(MaterialClassType), (string)classType);
	}

	/// <summary>How many of the material in the class the user holds.</summary>
	public int Count(int materialId, MaterialClassType classType)
	{
		MaterialData held = _game.User.Materials.Find(m => m.Id == materialId && m.ClassType == classType);
		return held == null ? 0 : held.Count;
	}

	/// <summary>Sets the user's materials to the list the server sent, by material and then class.</summary>
	public void ReadMaterials(JArray materials)
	{
		_game.User.Materials.Clear();
		foreach (JObject material in materials ?? new JArray())
		{
			_game.User.Materials.Add(new MaterialData { Id = (int)material["id"], ClassType = ReadClass(material["class"]), Count = (int)material["count"] });
		}
		_game.User.Materials.Sort((a, b) => a.Id != b.Id ? a.Id.CompareTo(b.Id) : a.ClassType.CompareTo(b.ClassType));
		MaterialsChanged?.Invoke();
	}

	/// <summary>Sets the crafts running to what the server sent; a new craft's end is awaited, then the server asked to finish it.</summary>
	public void ReadQueue(JArray queue)
	{
		List<CraftData> before = new List<CraftData>(_game.User.CraftQueue);
		_game.User.CraftQueue.Clear();
		foreach (JObject work in queue ?? new JArray())
		{
			CraftData craft = new CraftData { Key = (long)work["key"], ArmorId = (int)work["armorId"], Time = (int)work["time"], EndTime = UnityEngine.Time.time + (int)work["time"] };
			CraftData was = before.Find(c => c.Key == craft.Key);
			if (was != null)
			{
				craft.EndTime = was.EndTime;
			}
			else if (CoreBase.Instance)
			{
				Helper.Wait(craft.Time, () => CoreBase.Server.Craft.Finish(craft.Key));
			}
			_game.User.CraftQueue.Add(craft);
		}
		CraftChanged?.Invoke();
	}
}
