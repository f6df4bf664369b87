// The game server stand-in: the clan store (the leader and marshals procure items for the alliance's store with its loyalty points; a member buys them with prowess points).
using System;
using Newtonsoft.Json.Linq;

namespace GameServer
{
	public sealed partial class StateServer
	{
		private const long ProcureAction = 1;
		private const long PurchaseAction = 2;

		private JToken ProcureClanStoreItem(JObject body)
		{
			JObject alliance = MarketAlliance();
			long role = Find(alliance["members"], "id", User().Value<long>("id"))?.Value<long?>("role") ?? 0;
			if (role != 1 && role != 2)
			{
				throw new InvalidOperationException("the rank may not procure");
			}
			JObject entry = ClanStoreEntry(body);
			long itemId = entry.Value<long>("itemId");
			long count = MarketCount(body);
			long cost = entry.Value<long>("loyalty") * count;
			long loyalty = alliance.Value<long?>("loyaltyPoints") ?? 0;
			if (loyalty < cost)
			{
				throw new InvalidOperationException("not enough loyalty points");
			}
			alliance["loyaltyPoints"] = loyalty - cost;
			JArray store = MarketList(alliance, "store");
			JObject stored = Find(store, "itemId", itemId);
			if (stored == null)
			{
				store.Add(new JObject { ["itemId"] = itemId, ["count"] = count });
			}
			else
			{
				stored["count"] = stored.Value<long>("count") + count;
			}
			AddMarketHistory(alliance, itemId, count, ProcureAction);
			return Market(alliance);
		}

		private JToken BuyClanStoreItem(JObject body)
		{
			JObject alliance = MarketAlliance();
			JObject user = User();
			JObject entry = ClanStoreEntry(body);
			long itemId = entry.Value<long>("itemId");
			long count = MarketCount(body);
			JObject stored = Find(alliance["store"], "itemId", itemId);
			if (stored == null || stored.Value<long>("count") < count)
			{
				throw new InvalidOperationException("not that many in the store");
			}
			long cost = entry.Value<long>("prowess") * count;
			long prowess = user.Value<long?>("prowessPoints") ?? 0;
			if (prowess < cost)
			{
				throw new InvalidOperationException("not enough prowess points");
			}
			user["prowessPoints"] = prowess - cost;
			stored["count"] = stored.Value<long>("count") - count;
			if (stored.Value<long>("count") == 0)
			{
				stored.Remove();
			}
			AddItem(itemId, count);
			AddMarketHistory(alliance, itemId, count, PurchaseAction);
			JObject answer = Market(alliance);
			answer["items"] = user["items"].DeepClone();
			return answer;
		}

		private JObject MarketAlliance()
		{
			long allianceId = User().Value<long?>("allianceId") ?? 0;
			if (allianceId == 0)
			{
				throw new InvalidOperationException("not in an alliance");
			}
			return Alliance(allianceId);
		}

		private JObject ClanStoreEntry(JObject body)
		{
			return Find(State["dictionary"]["clanStore"], "itemId", Number(body, "itemId")) ?? throw new InvalidOperationException("not in the catalogue");
		}

		private static long MarketCount(JObject body)
		{
			long count = Number(body, "count");
			if (count < 1)
			{
				throw new InvalidOperationException("count below one");
			}
			return count;
		}

		private static JArray MarketList(JObject alliance, string name)
		{
			if (!(alliance[name] is JArray list))
			{
				list = new JArray();
				alliance[name] = list;
			}
			return list;
		}

		private void AddMarketHistory(JObject alliance, long itemId, long count, long action)
		{
			MarketList(alliance, "marketHistory").Add(new JObject
			{
				["itemId"] = itemId,
				["count"] = count,
				["action"] = action,
				["playerName"] = User().Value<string>("name"),
				["time"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds()
			});
		}

		/// <summary>The alliance's loyalty points, store and history, and the user's prowess points.</summary>
		private JObject Market(JObject alliance)
		{
			return new JObject
			{
				["loyaltyPoints"] = alliance.Value<long?>("loyaltyPoints") ?? 0,
				["prowessPoints"] = User().Value<long?>("prowessPoints") ?? 0,
				["store"] = MarketList(alliance, "store").DeepClone(),
				["marketHistory"] = MarketList(alliance, "marketHistory").DeepClone()
			};
		}
	}
}
