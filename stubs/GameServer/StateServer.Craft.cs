// The game server stand-in: the forge (armors crafted from materials and resources, ready after their time; an armor improved to the next class).
using System;
using Newtonsoft.Json.Linq;

namespace GameServer
{
	public sealed partial class StateServer
	{
		private static readonly string[] MaterialClasses = { "Simple", "Usual", "Unusual", "Magic", "Epic", "Legendary" };

		private readonly Random craftDraw = new Random();

		/// <summary>
		/// Starts a craft, one at a time: each recipe material in the class chosen for its slot, and the
		/// recipe's resources, are spent; the armor's class is the class of a slot drawn at random.
		/// </summary>
		private JToken Craft(JObject body)
		{
			JObject city = City(body);
			JObject user = User();
			JObject armor = Find(State["dictionary"]["armors"], "id", Number(body, "armorId")) ?? throw new InvalidOperationException("no such armor");
			JObject recipe = armor["craft"] as JObject ?? throw new InvalidOperationException("the armor is not crafted");
			JArray queue = ForgeList(user, "craftQueue");
			if (queue.Count > 0)
			{
				throw new InvalidOperationException("the forge is busy");
			}
			JArray needs = recipe["materials"] as JArray ?? new JArray();
			JArray chosen = body["materials"] as JArray ?? new JArray();
			JObject spent = new JObject();
			for (int i = 0; i < needs.Count; i++)
			{
				JToken choice = i < chosen.Count ? chosen[i] : null;
				if (choice == null || choice.Value<long>("id") != needs[i].Value<long>("id") || Array.IndexOf(MaterialClasses, choice.Value<string>("class")) < 0)
				{
					throw new InvalidOperationException("a material is not chosen");
				}
				AddNeed(spent, choice.Value<long>("id"), choice.Value<string>("class"), needs[i].Value<long>("count"));
			}
			CheckMaterials(spent);
			Spend(city, recipe);
			SpendMaterials(spent);
			long key = 0;
			foreach (JToken owned in ForgeList(user, "armors"))
			{
				key = Math.Max(key, owned.Value<long>("key"));
			}
			string drawn = needs.Count == 0 ? MaterialClasses[0] : chosen[craftDraw.Next(needs.Count)].Value<string>("class");
			queue.Add(new JObject { ["key"] = key + 1, ["armorId"] = armor["id"], ["class"] = drawn, ["time"] = recipe.Value<long?>("time") ?? 0 });
			return ForgeAnswer(city);
		}

		/// <summary>Ends the craft: its armor is stored, not worn, in the class drawn.</summary>
		private JToken FinishCraft(JObject body)
		{
			JObject user = User();
			JObject craft = Find(user["craftQueue"], "key", Number(body, "key")) ?? throw new InvalidOperationException("no such craft");
			ForgeList(user, "armors").Add(new JObject { ["key"] = craft["key"], ["id"] = craft["armorId"], ["equipped"] = false, ["class"] = craft["class"] });
			craft.Remove();
			return ForgeAnswer(CurrentCity());
		}

		/// <summary>Raises the armor to the next class for each material of its recipe in that class; refused at the last class.</summary>
		private JToken ImproveArmor(JObject body)
		{
			JObject armor = Armor(body);
			JObject info = ArmorInfo(armor);
			int index = Array.IndexOf(MaterialClasses, armor.Value<string>("class") ?? MaterialClasses[0]);
			if (index < 0 || index + 1 >= MaterialClasses.Length)
			{
				throw new InvalidOperationException("the armor is at its last class");
			}
			string next = MaterialClasses[index + 1];
			JObject needs = new JObject();
			foreach (JToken need in info["craft"]?["materials"] ?? new JArray())
			{
				AddNeed(needs, need.Value<long>("id"), next, need.Value<long>("count"));
			}
			CheckMaterials(needs);
			SpendMaterials(needs);
			armor["class"] = next;
			return ForgeAnswer(CurrentCity());
		}

		/// <summary>Adds the count to what is needed of the material in the class, keyed "id:class".</summary>
		private static void AddNeed(JObject needs, long materialId, string materialClass, long count)
		{
			string key = materialId + ":" + materialClass;
			needs[key] = (needs.Value<long?>(key) ?? 0) + count;
		}

		/// <summary>Refuses when the user holds less of a material in a class than needed.</summary>
		private void CheckMaterials(JObject needs)
		{
			foreach (JProperty need in needs.Properties())
			{
				if ((HeldMaterial(need.Name)?.Value<long>("count") ?? 0) < (long)need.Value)
				{
					throw new InvalidOperationException("not enough materials");
				}
			}
		}

		/// <summary>Takes the materials from the user; a class used up leaves the list.</summary>
		private void SpendMaterials(JObject needs)
		{
			foreach (JProperty need in needs.Properties())
			{
				JObject held = HeldMaterial(need.Name);
				long left = held.Value<long>("count") - (long)need.Value;
				if (left > 0)
				{
					held["count"] = left;
				}
				else
				{
					held.Remove();
				}
			}
		}

		/// <summary>The user's entry of the material and class keyed "id:class", or null.</summary>
		private JObject HeldMaterial(string key)
		{
			string[] parts = key.Split(':');
			foreach (JToken material in ForgeList(User(), "materials"))
			{
				if (material.Value<long>("id") == long.Parse(parts[0]) && material.Value<string>("class") == parts[1])
				{
					return (JObject)material;
				}
			}
			return null;
		}

		/// <summary>The list of the name in the object, made empty when missing.</summary>
		private static JArray ForgeList(JObject owner, string name)
		{
			if (!(owner[name] is JArray list))
			{
				list = new JArray();
				owner[name] = list;
			}
			return list;
		}

		/// <summary>The city's resources with the user's materials, crafts and armors.</summary>
		private JObject ForgeAnswer(JObject city)
		{
			JObject user = User();
			return new JObject
			{
				["cityId"] = city["id"],
				["resources"] = city["resources"].DeepClone(),
				["materials"] = ForgeList(user, "materials").DeepClone(),
				["craftQueue"] = ForgeList(user, "craftQueue").DeepClone(),
				["armors"] = ForgeList(user, "armors").DeepClone()
			};
		}
	}
}
