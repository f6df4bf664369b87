using System;
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using Newtonsoft.Json.Linq;

/// <summary>The forge's and the jewelry's part of the model: the materials and stones the user holds, the craft and the combinations running.</summary>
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

	/// <summary>Raised when the stones held change.</summary>
	public event Action JewelsChanged;

	/// <summary>Raised when a combination of stones starts or ends.</summary>
	public event Action JewelCraftChanged;

	/// <summary>Raised with a combination that ended: its stone is the user's.</summary>
	public event Action<JewelCraftData> JewelAdded;

	/// <summary>How many stones of the kind in the class the user holds.</summary>
	public int JewelCount(int jewelId, MaterialClassType classType)
	{
		JewelData held = _game.User.Jewels.Find(j => j.Id == jewelId && j.ClassType == classType);
		return held == null ? 0 : held.Count;
	}

	/// <summary>Sets the user's stones to the list the server sent, by kind and then class.</summary>
	public void ReadJewels(JArray jewels)
	{
		_game.User.Jewels.Clear();
		foreach (JObject jewel in jewels ?? new JArray())
		{
			_game.User.Jewels.Add(new JewelData { Id = (int)jewel["id"], ClassType = ReadClass(jewel["class"]), Count = (int)jewel["count"] });
		}
		_game.User.Jewels.Sort((a, b) => a.Id != b.Id ? a.Id.CompareTo(b.Id) : a.ClassType.CompareTo(b.ClassType));
		JewelsChanged?.Invoke();
	}

	/// <summary>
	/// Sets the combinations running to what the server sent: a new one's end is awaited, then the server asked to
	/// finish it; one gone has ended and its stone is added.
	/// </summary>
	public void ReadJewelQueue(JArray queue)
	{
		Dictionary<long, JewelCraftData> before = new Dictionary<long, JewelCraftData>(_game.User.JewelCraftQueue);
		_game.User.JewelCraftQueue.Clear();
		foreach (JObject work in queue ?? new JArray())
		{
			JewelCraftData craft = new JewelCraftData { Key = (long)work["key"], Id = (int)work["id"], ClassType = ReadClass(work["class"]), Time = (int)work["time"], EndTime = UnityEngine.Time.time + (int)work["time"] };
			JewelCraftData was;
			if (before.TryGetValue(craft.Key, out was))
			{
				craft.EndTime = was.EndTime;
				before.Remove(craft.Key);
			}
			else if (CoreBase.Instance)
			{
				Helper.Wait(craft.Time, () => CoreBase.Server.Jewelry.Finish(craft.Key));
			}
			_game.User.JewelCraftQueue[craft.Key] = craft;
		}
		JewelCraftChanged?.Invoke();
		foreach (JewelCraftData ended in before.Values)
		{
			JewelAdded?.Invoke(ended);
		}
	}
}
