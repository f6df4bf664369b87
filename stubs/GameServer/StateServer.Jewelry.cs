// The game server stand-in: the jewelry (four stones of a class combined into one of the next after their time, a stone inlaid in an armor's open slot up to its class, taken out for an extraction item).
using System;
using Newtonsoft.Json.Linq;

namespace GameServer
{
	public sealed partial class StateServer
	{
		private const long JewelryId = 10;

		private long jewelCraftKey;

		/// <summary>Starts combining four stones of a class into one of the next, one at a time, for the next class's resources; its time is cut by the jewelry's fusing speed.</summary>
		private JToken CombineJewels(JObject body)
		{
			JObject city = City(body);
			JArray queue = ForgeList(User(), "jewelCraftQueue");
			if (queue.Count > 0)
			{
				throw new InvalidOperationException("a combination runs");
			}
			long id = Number(body, "id");
			int index = Array.IndexOf(MaterialClasses, body.Value<string>("class"));
			JObject level = index < 0 || index + 1 >= MaterialClasses.Length ? null : JewelLevel(id, MaterialClasses[index + 1]);
			if (level == null)
			{
				throw new InvalidOperationException("the stone is at its last class");
			}
			TakeJewels(id, MaterialClasses[index], 4);
			Spend(city, level);
			queue.Add(new JObject { ["key"] = ++jewelCraftKey, ["id"] = id, ["class"] = MaterialClasses[index + 1], ["time"] = FusingTime(city, level.Value<long?>("time") ?? 0) });
			return JewelAnswer(city);
		}

		/// <summary>Ends the combination: its stone is the user's.</summary>
		private JToken FinishJewels(JObject body)
		{
			JObject craft = Find(User()["jewelCraftQueue"], "key", Number(body, "key")) ?? throw new InvalidOperationException("no such combination");
			AddJewels(craft.Value<long>("id"), craft.Value<string>("class"));
			craft.Remove();
			return JewelAnswer(CurrentCity());
		}

		/// <summary>Inlays a stone held in the armor's slot: the slot open (one for each class of the armor), empty, and taking the stone's class.</summary>
		private JToken InlayJewel(JObject body)
		{
			JObject armor = Armor(body);
			long slot = Number(body, "slot");
			string jewelClass = body.Value<string>("class");
			JArray slots = ArmorInfo(armor)["jewelSlots"] as JArray ?? new JArray();
			if (slot < 0 || slot >= slots.Count || slot > Array.IndexOf(MaterialClasses, armor.Value<string>("class") ?? MaterialClasses[0]))
			{
				throw new InvalidOperationException("the slot is closed");
			}
			JArray inlaid = ForgeList(armor, "jewels");
			if (Find(inlaid, "slot", slot) != null)
			{
				throw new InvalidOperationException("the slot holds a stone");
			}
			if (Array.IndexOf(MaterialClasses, jewelClass) < 0 || Array.IndexOf(MaterialClasses, jewelClass) > Array.IndexOf(MaterialClasses, (string)slots[(int)slot]))
			{
				throw new InvalidOperationException("the stone is above the slot's class");
			}
			TakeJewels(Number(body, "id"), jewelClass, 1);
			inlaid.Add(new JObject { ["slot"] = slot, ["id"] = Number(body, "id"), ["class"] = jewelClass });
			return JewelAnswer(CurrentCity());
		}

		/// <summary>Takes the stone out of the armor's slot for one extraction item of its class or above; the stone is the user's again.</summary>
		private JToken ExtractJewel(JObject body)
		{
			JObject armor = Armor(body);
			JObject stone = Find(armor["jewels"], "slot", Number(body, "slot")) ?? throw new InvalidOperationException("the slot is empty");
			JObject item = Find(State["dictionary"]["items"], "id", Number(body, "itemId")) ?? throw new InvalidOperationException("no such item");
			if (item.Value<string>("type") != "JewelExtraction" || Array.IndexOf(MaterialClasses, item.Value<string>("class")) < Array.IndexOf(MaterialClasses, stone.Value<string>("class")))
			{
				throw new InvalidOperationException("the item can't take the stone out");
			}
			if (!Spend(item.Value<long>("id")))
			{
				throw new InvalidOperationException("no extraction item");
			}
			stone.Remove();
			AddJewels(stone.Value<long>("id"), stone.Value<string>("class"));
			return JewelAnswer(CurrentCity());
		}

		/// <summary>The level of the stone's kind in the class, or null.</summary>
		private JObject JewelLevel(long id, string jewelClass)
		{
			JObject jewel = Find(State["dictionary"]["jewels"], "id", id);
			foreach (JToken level in jewel?["levels"] ?? new JArray())
			{
				if (level.Value<string>("class") == jewelClass)
				{
					return (JObject)level;
				}
			}
			return null;
		}

		/// <summary>The seconds divided by one and the fusing speed in percent of the city's jewelry, rounded up.</summary>
		private long FusingTime(JObject city, long time)
		{
			double speed = 0;
			JObject jewelry = Find(city["buildings"], "id", JewelryId);
			if (jewelry != null)
			{
				JObject level = Find(Find(State["dictionary"]["buildings"], "id", JewelryId)?["levels"], "level", jewelry.Value<long>("level"));
				speed = level?["bonuses"]?.Value<double?>("JewelryGemFusingSpeed") ?? 0;
			}
			return (long)Math.Ceiling(time / (1 + speed / 100));
		}

		/// <summary>Takes the stones from the user; refused with fewer held, a class used up leaves the list.</summary>
		private void TakeJewels(long id, string jewelClass, long count)
		{
			JObject held = HeldJewel(id, jewelClass);
			long left = (held?.Value<long>("count") ?? 0) - count;
			if (left < 0)
			{
				throw new InvalidOperationException("not enough stones");
			}
			if (left > 0)
			{
				held["count"] = left;
			}
			else
			{
				held.Remove();
			}
		}

		private void AddJewels(long id, string jewelClass)
		{
			JObject held = HeldJewel(id, jewelClass);
			if (held == null)
			{
				ForgeList(User(), "jewels").Add(new JObject { ["id"] = id, ["class"] = jewelClass, ["count"] = 1 });
			}
			else
			{
				held["count"] = held.Value<long>("count") + 1;
			}
		}

		private JObject HeldJewel(long id, string jewelClass)
		{
			foreach (JToken held in ForgeList(User(), "jewels"))
			{
				if (held.Value<long>("id") == id && held.Value<string>("class") == jewelClass)
				{
					return (JObject)held;
				}
			}
			return null;
		}

		/// <summary>The forge's answer with the user's items, stones and combinations.</summary>
		private JObject JewelAnswer(JObject city)
		{
			JObject answer = ForgeAnswer(city);
			answer["items"] = ForgeList(User(), "items").DeepClone();
			answer["jewels"] = ForgeList(User(), "jewels").DeepClone();
			answer["jewelCraftQueue"] = ForgeList(User(), "jewelCraftQueue").DeepClone();
			return answer;
		}
	}
}
