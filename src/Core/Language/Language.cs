/*
 * Holds the parsed language table in listId and hands out one caption-table object per type, built
 * on first access through Table<T> and kept in _tables. Load reads a text asset from Resources,
 * parses it into listId and then empties the cache, so every caption property builds a fresh
 * object the next time it is read. The properties are all the same one-line wrapper around
 * Table<T>; callers reach strings as, for example, Language.Common.Add. A failed Load changes
 * neither listId nor any cached table.
 */
using System;
using System.Collections.Generic;
using SimpleJson;
using UnityEngine;

/// <summary>
/// The loaded language table, keyed "idNNN", and the caption tables that read it; loading another
/// language makes the tables anew.
/// </summary>
public static class Language
{
	/// <summary>
	/// One cached object per caption-table type, keyed by its Type. Values are stored as object
	/// because the types share no base here, and Table&lt;T&gt; casts them back. The dictionary is
	/// emptied only by a successful Load.
	/// </summary>
	private static readonly Dictionary<Type, object> _tables = new Dictionary<Type, object>();

	/// <summary>
	/// The root of the last table parsed by Load, and null until a Load succeeds; only Load sets
	/// it.
	/// </summary>
	public static JSONNode listId { get; private set; }

	/// <summary>Loads Resources/Language/CODE; a missing table leaves the loaded one in place.</summary>
	public static bool Load(string code)
	{
		// The path is relative to a Resources folder and has no extension, so code "en" looks for
		// Language/en; Resources.Load returns null when no TextAsset is found there.
		TextAsset asset = Resources.Load<TextAsset>("Language/" + code);
		// Nothing is thrown on a missing asset: the error is logged and false returned before any
		// state changes, so callers must check the result to know whether the language switched.
		if (asset == null)
		{
			Debug.LogError("Language table '" + code + "' not found");
			return false;
		}
		// listId is replaced before the cache is cleared, so any table constructed after this
		// point can only see the new root.
		listId = JSONNode.Parse(asset.text);
		// Clearing drops every cached table object; the next read of, say, Language.Common builds
		// a new XCommon. Objects already handed out and still held by callers are not touched by
		// this.
		_tables.Clear();
		return true;
	}

	/// <summary>
	/// Every property below has this shape: it keeps no field of its own and returns Table&lt;T&gt;
	/// for its type. The first read creates the object, and later reads return that same instance
	/// until the next successful Load.
	/// </summary>
	public static XAcquaintanceWithPlayer_Dialog AcquaintanceWithPlayer_Dialog
	{
		get { return Table<XAcquaintanceWithPlayer_Dialog>(); }
	}

	public static XAlliance_PlayerIn_BattlesOfClanParticipants_Screen Alliance_PlayerIn_BattlesOfClanParticipants_Screen
	{
		get { return Table<XAlliance_PlayerIn_BattlesOfClanParticipants_Screen>(); }
	}

	public static XAlliance_PlayerIn_ChangeName_Screen Alliance_PlayerIn_ChangeName_Screen
	{
		get { return Table<XAlliance_PlayerIn_ChangeName_Screen>(); }
	}

	public static XAlliance_PlayerIn_Dialog Alliance_PlayerIn_Dialog
	{
		get { return Table<XAlliance_PlayerIn_Dialog>(); }
	}

	public static XAlliance_PlayerIn_HelpClan_Screen Alliance_PlayerIn_HelpClan_Screen
	{
		get { return Table<XAlliance_PlayerIn_HelpClan_Screen>(); }
	}

	public static XAlliance_PlayerIn_MessageToAllClanParticipants_Screen Alliance_PlayerIn_MessageToAllClanParticipants_Screen
	{
		get { return Table<XAlliance_PlayerIn_MessageToAllClanParticipants_Screen>(); }
	}

	public static XAlliance_PlayerIn_Statistics_Screen Alliance_PlayerIn_Statistics_Screen
	{
		get { return Table<XAlliance_PlayerIn_Statistics_Screen>(); }
	}

	public static XAlliance_PlayerIn_TransferPower_Screen Alliance_PlayerIn_TransferPower_Screen
	{
		get { return Table<XAlliance_PlayerIn_TransferPower_Screen>(); }
	}

	public static XAlliance_PlayerNotIn_Dialog Alliance_PlayerNotIn_Dialog
	{
		get { return Table<XAlliance_PlayerNotIn_Dialog>(); }
	}

	public static XAnotherAlliance_Information_Dialog AnotherAlliance_Information_Dialog
	{
		get { return Table<XAnotherAlliance_Information_Dialog>(); }
	}

	public static XAttack_Dialog Attack_Dialog
	{
		get { return Table<XAttack_Dialog>(); }
	}

	public static XBank_Dialog Bank_Dialog
	{
		get { return Table<XBank_Dialog>(); }
	}

	public static XBarracks_Dialog Barracks_Dialog
	{
		get { return Table<XBarracks_Dialog>(); }
	}

	public static XBlacklist_Dialog Blacklist_Dialog
	{
		get { return Table<XBlacklist_Dialog>(); }
	}

	public static XBookmarks_Dialog Bookmarks_Dialog
	{
		get { return Table<XBookmarks_Dialog>(); }
	}

	public static XBoosts Boosts
	{
		get { return Table<XBoosts>(); }
	}

	/// <summary>
	/// Read by BottomPanel.Init for all seven of its captions.
	/// </summary>
	public static XBottomPanel BottomPanel
	{
		get { return Table<XBottomPanel>(); }
	}

	public static XBuildingInfo BuildingInfo
	{
		get { return Table<XBuildingInfo>(); }
	}

	public static XBuildings Buildings
	{
		get { return Table<XBuildings>(); }
	}

	public static XBuildings_Store_Dialog Buildings_Store_Dialog
	{
		get { return Table<XBuildings_Store_Dialog>(); }
	}

	public static XChat_Dialog Chat_Dialog
	{
		get { return Table<XChat_Dialog>(); }
	}

	public static XChest_Dialog Chest_Dialog
	{
		get { return Table<XChest_Dialog>(); }
	}

	public static XClanStore_Dialog ClanStore_Dialog
	{
		get { return Table<XClanStore_Dialog>(); }
	}

	public static XCommandCenter_Dialog CommandCenter_Dialog
	{
		get { return Table<XCommandCenter_Dialog>(); }
	}

	public static XCommandCenter_MarchMoreDetailed_Screen CommandCenter_MarchMoreDetailed_Screen
	{
		get { return Table<XCommandCenter_MarchMoreDetailed_Screen>(); }
	}

	/// <summary>
	/// Common is read by several controls here for shared captions such as Add, Deblock and Cancel.
	/// Like the rest, reading it before any Load succeeds still builds an object, with listId still
	/// null.
	/// </summary>
	public static XCommon Common
	{
		get { return Table<XCommon>(); }
	}

	public static XDailyCompetitions_Dialog DailyCompetitions_Dialog
	{
		get { return Table<XDailyCompetitions_Dialog>(); }
	}

	public static XEmbassy_Dialog Embassy_Dialog
	{
		get { return Table<XEmbassy_Dialog>(); }
	}

	public static XFB_Connect_Dialog FB_Connect_Dialog
	{
		get { return Table<XFB_Connect_Dialog>(); }
	}

	public static XForge_Dialog Forge_Dialog
	{
		get { return Table<XForge_Dialog>(); }
	}

	public static XGameAccountConnection_Dialog GameAccountConnection_Dialog
	{
		get { return Table<XGameAccountConnection_Dialog>(); }
	}

	public static XGettingLevel_Dialog GettingLevel_Dialog
	{
		get { return Table<XGettingLevel_Dialog>(); }
	}

	public static XGooglePlay_Dialog GooglePlay_Dialog
	{
		get { return Table<XGooglePlay_Dialog>(); }
	}

	public static XHelp_Dialog Help_Dialog
	{
		get { return Table<XHelp_Dialog>(); }
	}

	public static XHero_Skills Hero_Skills
	{
		get { return Table<XHero_Skills>(); }
	}

	public static XHints Hints
	{
		get { return Table<XHints>(); }
	}

	public static XInformation_AboutOtherPlayers_Dialog Information_AboutOtherPlayers_Dialog
	{
		get { return Table<XInformation_AboutOtherPlayers_Dialog>(); }
	}

	public static XInvadersReport_Dialog InvadersReport_Dialog
	{
		get { return Table<XInvadersReport_Dialog>(); }
	}

	public static XItems Items
	{
		get { return Table<XItems>(); }
	}

	public static XItems_Store_Dialog Items_Store_Dialog
	{
		get { return Table<XItems_Store_Dialog>(); }
	}

	public static XJewellery_Dialog Jewellery_Dialog
	{
		get { return Table<XJewellery_Dialog>(); }
	}

	public static XKingdom_Dialog Kingdom_Dialog
	{
		get { return Table<XKingdom_Dialog>(); }
	}

	public static XKingdomsWar KingdomsWar
	{
		get { return Table<XKingdomsWar>(); }
	}

	public static XLazaret_Dialog Lazaret_Dialog
	{
		get { return Table<XLazaret_Dialog>(); }
	}

	public static XLocations Locations
	{
		get { return Table<XLocations>(); }
	}

	public static XLocations_Dialog Locations_Dialog
	{
		get { return Table<XLocations_Dialog>(); }
	}

	public static XMail_Dialog Mail_Dialog
	{
		get { return Table<XMail_Dialog>(); }
	}

	public static XMaintenanceAndForcedUpdate_Dialog MaintenanceAndForcedUpdate_Dialog
	{
		get { return Table<XMaintenanceAndForcedUpdate_Dialog>(); }
	}

	public static XMarket_Dialog Market_Dialog
	{
		get { return Table<XMarket_Dialog>(); }
	}

	public static XMenu_Dialog Menu_Dialog
	{
		get { return Table<XMenu_Dialog>(); }
	}

	public static XMessage Message
	{
		get { return Table<XMessage>(); }
	}

	public static XNews News
	{
		get { return Table<XNews>(); }
	}

	public static XOnslaughtMoreDetailed_Dialog OnslaughtMoreDetailed_Dialog
	{
		get { return Table<XOnslaughtMoreDetailed_Dialog>(); }
	}

	public static XPalaceWarrior_AnySkill_Screen PalaceWarrior_AnySkill_Screen
	{
		get { return Table<XPalaceWarrior_AnySkill_Screen>(); }
	}

	public static XPalaceWarrior_ChangeHeroAppearance_Screen PalaceWarrior_ChangeHeroAppearance_Screen
	{
		get { return Table<XPalaceWarrior_ChangeHeroAppearance_Screen>(); }
	}

	public static XPalaceWarrior_Dialog PalaceWarrior_Dialog
	{
		get { return Table<XPalaceWarrior_Dialog>(); }
	}

	public static XPalaceWarrior_HeroBonuses_Screen PalaceWarrior_HeroBonuses_Screen
	{
		get { return Table<XPalaceWarrior_HeroBonuses_Screen>(); }
	}

	public static XPalaceWarrior_HeroSkills_Screen PalaceWarrior_HeroSkills_Screen
	{
		get { return Table<XPalaceWarrior_HeroSkills_Screen>(); }
	}

	public static XPlaceOfPower_Title_Dialog PlaceOfPower_Title_Dialog
	{
		get { return Table<XPlaceOfPower_Title_Dialog>(); }
	}

	public static XQuests_Dialog Quests_Dialog
	{
		get { return Table<XQuests_Dialog>(); }
	}

	public static XRanking_Dialog Ranking_Dialog
	{
		get { return Table<XRanking_Dialog>(); }
	}

	public static XReportsMoreDetailed_Dialogs ReportsMoreDetailed_Dialogs
	{
		get { return Table<XReportsMoreDetailed_Dialogs>(); }
	}

	public static XResearches Researches
	{
		get { return Table<XResearches>(); }
	}

	public static XResearches_Dialog Researches_Dialog
	{
		get { return Table<XResearches_Dialog>(); }
	}

	public static XRewardForDailyEntranceToGame_Dialog RewardForDailyEntranceToGame_Dialog
	{
		get { return Table<XRewardForDailyEntranceToGame_Dialog>(); }
	}

	public static XSettings_Dialog Settings_Dialog
	{
		get { return Table<XSettings_Dialog>(); }
	}

	public static XSpeedUpProcess_Dialog SpeedUpProcess_Dialog
	{
		get { return Table<XSpeedUpProcess_Dialog>(); }
	}

	public static XStorage_Dialog Storage_Dialog
	{
		get { return Table<XStorage_Dialog>(); }
	}

	public static XStronghold_Dialog Stronghold_Dialog
	{
		get { return Table<XStronghold_Dialog>(); }
	}

	public static XStronghold_Statistics_AnyResourse_Screen Stronghold_Statistics_AnyResourse_Screen
	{
		get { return Table<XStronghold_Statistics_AnyResourse_Screen>(); }
	}

	public static XStronghold_Statistics_Attack_Screen Stronghold_Statistics_Attack_Screen
	{
		get { return Table<XStronghold_Statistics_Attack_Screen>(); }
	}

	public static XStronghold_Statistics_BonusesOfBuildings_Screen Stronghold_Statistics_BonusesOfBuildings_Screen
	{
		get { return Table<XStronghold_Statistics_BonusesOfBuildings_Screen>(); }
	}

	public static XStronghold_Statistics_Defense_Screen Stronghold_Statistics_Defense_Screen
	{
		get { return Table<XStronghold_Statistics_Defense_Screen>(); }
	}

	public static XStronghold_Statistics_Looted_Screen Stronghold_Statistics_Looted_Screen
	{
		get { return Table<XStronghold_Statistics_Looted_Screen>(); }
	}

	public static XStronghold_Statistics_Miscellaneous_Screen Stronghold_Statistics_Miscellaneous_Screen
	{
		get { return Table<XStronghold_Statistics_Miscellaneous_Screen>(); }
	}

	public static XStronghold_Statistics_Power_Screen Stronghold_Statistics_Power_Screen
	{
		get { return Table<XStronghold_Statistics_Power_Screen>(); }
	}

	public static XStronghold_Statistics_Reinforcements_Screen Stronghold_Statistics_Reinforcements_Screen
	{
		get { return Table<XStronghold_Statistics_Reinforcements_Screen>(); }
	}

	public static XTasks Tasks
	{
		get { return Table<XTasks>(); }
	}

	public static XTasks_Dialog Tasks_Dialog
	{
		get { return Table<XTasks_Dialog>(); }
	}

	public static XTypes_Of_System_Messages Types_Of_System_Messages
	{
		get { return Table<XTypes_Of_System_Messages>(); }
	}

	public static XUnits Units
	{
		get { return Table<XUnits>(); }
	}

	public static XUnits_Dialog Units_Dialog
	{
		get { return Table<XUnits_Dialog>(); }
	}

	public static XVip_Dialog Vip_Dialog
	{
		get { return Table<XVip_Dialog>(); }
	}

	public static XVip_GettingNewLevel_Screen Vip_GettingNewLevel_Screen
	{
		get { return Table<XVip_GettingNewLevel_Screen>(); }
	}

	public static XWarBloc_Dialog WarBloc_Dialog
	{
		get { return Table<XWarBloc_Dialog>(); }
	}

	public static XWatchTower_Dialog WatchTower_Dialog
	{
		get { return Table<XWatchTower_Dialog>(); }
	}

	/// <summary>
	/// Lazily builds and caches the table of type T; the new() constraint lets it construct any
	/// table type with a public parameterless constructor. Trace: the first call for XBank_Dialog
	/// misses in TryGetValue, creates one, stores it under typeof(XBank_Dialog) and returns it. A
	/// second call finds and returns the same object. After Load clears _tables, a third call
	/// misses again and creates a new one.
	/// </summary>
	private static T Table<T>() where T : new()
	{
		object table;
		if (!_tables.TryGetValue(typeof(T), out table))
		{
			table = new T();
			_tables[typeof(T)] = table;
		}
		// The cast cannot fail: only this method adds entries to _tables, and it always stores a T
		// under typeof(T).
		return (T)table;
	}
}
