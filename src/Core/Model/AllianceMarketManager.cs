using System;
using System.Collections.Generic;
using Braredex.Vikings.Server.API;
using Data;
using DictionaryInfo;
using Newtonsoft.Json.Linq;

/// <summary>
/// The clan store: the items its store holds, bought with the user's prowess points, and the catalogue a
/// leader or marshal procures from with the alliance's loyalty points; its rules and history.
/// </summary>
public class AllianceMarketManager
{
	public const int StoreSubstate = 0;
	public const int CatalogueSubstate = 1;
	public const int HistorySubstate = 2;

	/// <summary>A history entry's action: an item procured for the store.</summary>
	public const int OrderAction = 1;

	/// <summary>A history entry's action: an item bought from the store.</summary>
	public const int PurchaseAction = 2;

	private readonly Game _game;

	public AllianceMarketManager(Game game)
	{
		_game = game;
	}

	/// <summary>Raised when the points, the store or the history change.</summary>
	public event Action Changed;

	/// <summary>The catalogue's items, in the dictionary's order.</summary>
	public List<ClanStoreItem> Catalogue
	{
		get { return _game.Dictionary.ClanStore; }
	}

	/// <summary>Reads the alliance's loyalty points, store and history as the server sends them.</summary>
	public static void ReadAlliance(AllianceData data, JObject alliance)
	{
		data.LoyaltyPoints = (long?)alliance["loyaltyPoints"] ?? 0;
		data.Store.Clear();
		foreach (JObject stored in alliance["store"] ?? new JArray())
		{
			data.Store.Add(new ItemData { Id = (int)stored["itemId"], Count = (int)stored["count"] });
		}
		data.MarketHistory.Clear();
		foreach (JObject entry in alliance["marketHistory"] ?? new JArray())
		{
			data.MarketHistory.Add(new AllianceMarketHistoryData
			{
				ItemId = (int)entry["itemId"],
				Count = (int)entry["count"],
				Action = (int)entry["action"],
				PlayerName = (string)entry["playerName"],
				Time = DateTimeOffset.FromUnixTimeSeconds((long?)entry["time"] ?? 0).UtcDateTime
			});
		}
	}

	/// <summary>Sets the points, the store, the history and the user's items to what an answer sent.</summary>
	public void Read(JObject answer)
	{
		_game.User.ProwessPoints = (long?)answer["prowessPoints"] ?? _game.User.ProwessPoints;
		if (_game.User.Alliance != null)
		{
			ReadAlliance(_game.User.Alliance, answer);
		}
		if (answer["items"] is JArray items)
		{
			_game.ReadItems(items);
		}
		Changed?.Invoke();
	}

	/// <summary>Whether the user's rank procures for the store: the leader's and the marshals'.</summary>
	public bool CanProcure()
	{
		AllianceData alliance = _game.User.Alliance;
		AllianceMemberData member = alliance == null ? null : alliance.Members.Find(m => m.Id == _game.User.Id);
		return member != null && (member.Role == (int)AllianceMemberRoleType.Leader || member.Role == (int)AllianceMemberRoleType.Marshal);
	}

	/// <summary>The catalogue's entry of the item, or null.</summary>
	public ClanStoreItem GetEntry(int itemId)
	{
		return Catalogue.Find(e => e.ItemId == itemId);
	}

	/// <summary>How many of the item the store holds.</summary>
	public int InStore(int itemId)
	{
		ItemData stored = _game.User.Alliance == null ? null : _game.User.Alliance.Store.Find(s => s.Id == itemId);
		return stored == null ? 0 : stored.Count;
	}

	/// <summary>The points an order pays with: the alliance's loyalty in the catalogue, the user's prowess in the store.</summary>
	public long Points(int substate)
	{
		if (substate == CatalogueSubstate)
		{
			return _game.User.Alliance == null ? 0 : _game.User.Alliance.LoyaltyPoints;
		}
		return _game.User.ProwessPoints;
	}

	/// <summary>The price of one of the item in the points of the substate.</summary>
	public long Price(int substate, int itemId)
	{
		ClanStoreItem entry = GetEntry(itemId);
		if (entry == null)
		{
			return 0;
		}
		return substate == CatalogueSubstate ? entry.Loyalty : entry.Prowess;
	}

	/// <summary>Why the order is refused, or null where the rules allow it.</summary>
	public string Refusal(int substate, int itemId, int count)
	{
		if (_game.User.Alliance == null)
		{
			return Language.Message.YouHaveToJoinClan;
		}
		if (substate == CatalogueSubstate && !CanProcure())
		{
			return Language.ClanStore_Dialog.InThisSectionThe4thAnd5thRankPlayersClanChiefAndEldersCanProcureItemsUsingLoyaltyPointsAfterWhichOtherClanMembersCanPurchaseTheseItemsInTheClanStoreForProwessPoints;
		}
		if (substate == StoreSubstate && count > InStore(itemId))
		{
			return Language.ClanStore_Dialog.NoItemsAvailableAtTheMoment;
		}
		if (Price(substate, itemId) * count > Points(substate))
		{
			return substate == CatalogueSubstate ? Language.Message.NotEnoughLoyaltyPointsForPurchase : Language.Message.NotEnoughPointsOfValorForMakingOrder;
		}
		return null;
	}

	/// <summary>Procures (catalogue) or buys (store) the count of the item, true when done; a refusal shows its message and sends nothing.</summary>
	public bool Order(int substate, int itemId, int count)
	{
		string refusal = Refusal(substate, itemId, count);
		if (refusal != null)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, refusal, null, null);
			return false;
		}
		if (substate == CatalogueSubstate)
		{
			return CoreBase.Server.AllianceMarket.Procure(itemId, count);
		}
		return CoreBase.Server.AllianceMarket.Buy(itemId, count);
	}
}
