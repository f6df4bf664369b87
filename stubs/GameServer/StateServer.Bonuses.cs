// The game server stand-in: the daily login bonus, chests, daily quest bonuses and the achievements they unlock.
using System;
using Newtonsoft.Json.Linq;

namespace GameServer
{
	public sealed partial class StateServer
	{
		private JToken TakeDailyBonus()
		{
			JObject bonus = User()["dailyBonus"] as JObject ?? throw new InvalidOperationException("no daily bonus");
			if (bonus.Value<bool>("taken"))
			{
				throw new InvalidOperationException("today's bonus already taken");
			}
			JObject day = Find(State["dictionary"]["dailyBonuses"], "day", bonus.Value<long>("day")) ?? throw new InvalidOperationException("no such day");
			JObject city = CurrentCity();
			CreditPresents(city, day["presents"]);
			bonus["taken"] = true;
			JObject answer = Items(city);
			answer["dailyBonus"] = bonus.DeepClone();
			answer["achievements"] = Progress("dailyBonus");
			return answer;
		}

		/// <summary>Spends one of the chest item and gives its count of presents, drawn in turn from the chest's list.</summary>
		private JToken OpenChest(JObject body)
		{
			long itemId = Number(body, "itemId");
			JObject chest = Find(State["dictionary"]["chests"], "itemId", itemId) ?? throw new InvalidOperationException("not a chest");
			JObject info = Find(State["dictionary"]["items"], "id", itemId) ?? throw new InvalidOperationException("no such item");
			JObject user = User();
			if (info.Value<long>("minPower") > user.Value<long>("power"))
			{
				throw new InvalidOperationException("not enough power");
			}
			JArray list = (JArray)chest["presents"];
			if (list.Count == 0)
			{
				throw new InvalidOperationException("an empty chest");
			}
			if (!Spend(itemId))
			{
				throw new InvalidOperationException("no such item owned");
			}
			long opened = user.Value<long>("openedChests");
			int count = chest.Value<int>("count");
			JArray drawn = new JArray();
			for (int i = 0; i < count; i++)
			{
				drawn.Add(list[(int)((opened * count + i) % list.Count)].DeepClone());
			}
			user["openedChests"] = opened + 1;
			JObject city = CurrentCity();
			CreditPresents(city, drawn);
			JObject answer = Items(city);
			answer["presents"] = drawn;
			answer["achievements"] = Progress("chest");
			return answer;
		}

		private JToken TakeQuestBonus(JObject body)
		{
			JObject user = User();
			JObject bonus = Find(user["questBonuses"], "id", Number(body, "bonusId")) ?? throw new InvalidOperationException("no such bonus");
			if (!bonus.Value<bool>("ready"))
			{
				throw new InvalidOperationException("the day's quests are not done");
			}
			if (bonus.Value<bool>("taken"))
			{
				throw new InvalidOperationException("bonus already taken");
			}
			JObject city = CurrentCity();
			CreditPresents(city, bonus["presents"]);
			bonus["taken"] = true;
			JObject answer = Items(city);
			answer["questBonuses"] = user["questBonuses"].DeepClone();
			answer["achievements"] = Progress("questBonus");
			return answer;
		}

		/// <summary>A step for each achievement of the event; the ones that reach their steps are unlocked and reported.</summary>
		private JArray Progress(string eventName)
		{
			JObject user = User();
			if (!(user["achievements"] is JArray progress))
			{
				progress = new JArray();
				user["achievements"] = progress;
			}
			JArray unlocked = new JArray();
			foreach (JToken achievement in State["dictionary"]["achievements"] ?? new JArray())
			{
				if (achievement.Value<string>("event") != eventName)
				{
					continue;
				}
				string id = achievement.Value<string>("id");
				JObject reached = null;
				foreach (JToken entry in progress)
				{
					if (entry.Value<string>("id") == id)
					{
						reached = (JObject)entry;
					}
				}
				if (reached == null)
				{
					reached = new JObject { ["id"] = id, ["steps"] = 0 };
					progress.Add(reached);
				}
				long steps = achievement.Value<long>("steps");
				if (reached.Value<long>("steps") >= steps)
				{
					continue;
				}
				reached["steps"] = reached.Value<long>("steps") + 1;
				if (reached.Value<long>("steps") == steps)
				{
					unlocked.Add(new JObject { ["achievement"] = id, ["steps"] = steps });
				}
			}
			return unlocked;
		}
	}
}
