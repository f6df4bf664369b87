/*
 * Gives each piece of interface text a named string property by reading one fixed key from the
 * shared Language.listId table. Nothing is cached. Every read of a property does a fresh lookup,
 * and the empty constructor sets no fields, so all instances return the same values at the same
 * moment. Any change to the table shows up on the next read. The getters share only that table and
 * never call each other, so no order of calls is needed. Many keys form consecutive runs whose
 * getters are scattered through the class, so searching by key finds related entries more reliably
 * than reading in order.
 */
using System;
using UnityEngine;

/// <summary>
/// Carries no fields, so an instance is only a handle for reaching the properties. Callers bind to
/// the property names and the table binds to the literal keys, so renaming one side leaves the
/// other untouched.
/// </summary>
public class XCommon
{
	/// <summary>
	/// Does not touch the language table, so an XCommon can be created before the table is filled.
	/// The first lookup happens only when a getter is read.
	/// </summary>
	public XCommon()
	{
	}

	/// <summary>
	/// Every getter here follows the same rule. The key is a fixed literal that has to match a key
	/// in the loaded language table. The looked-up value is converted to a string, so a stored
	/// null comes back as null.
	/// </summary>
	public string Done
	{
		get
		{
			// The result is not stored. A caller that copies this string into a label keeps the
			// old text after the table changes, until it reads the property again.
			return Language.listId["id11393"];
		}
	}

	public string GoOn
	{
		get
		{
			return Language.listId["id1812"];
		}
	}

	public string Information
	{
		get
		{
			// Information and Info (id6293) read separate keys. The two can hold different texts,
			// and swapping one for the other changes what is shown.
			return Language.listId["id2049"];
		}
	}

	public string Disassemble
	{
		get
		{
			return Language.listId["id1200"];
		}
	}

	public string Management
	{
		get
		{
			return Language.listId["id2116"];
		}
	}

	public string Take
	{
		get
		{
			return Language.listId["id507"];
		}
	}

	public string WriteToLeader
	{
		get
		{
			return Language.listId["id2215"];
		}
	}

	public string Expand
	{
		get
		{
			return Language.listId["id2016"];
		}
	}

	public string ImproveStorage
	{
		get
		{
			return Language.listId["id1179"];
		}
	}

	public string Search
	{
		get
		{
			return Language.listId["id1185"];
		}
	}

	public string BuyAndApply
	{
		get
		{
			// Buy, BuyVIP and BuyAndApply read id511, id512 and id513. BuyAndGift uses id219 and
			// Purchase uses id5863, so not every buying caption lies in that run.
			return Language.listId["id513"];
		}
	}

	public string ImproveResearches
	{
		get
		{
			// ImproveResearches (id1030) and ImproveNowResearches (id1031) are adjacent keys but
			// separate entries. The same holds for Improve (id537) and ImproveNow (id538).
			return Language.listId["id1030"];
		}
	}

	public string Destroy
	{
		get
		{
			return Language.listId["id1993"];
		}
	}

	public string Action
	{
		get
		{
			return Language.listId["id6021"];
		}
	}

	public string Skills
	{
		get
		{
			return Language.listId["id2598"];
		}
	}

	public string DisconnectFromFacebook
	{
		get
		{
			return Language.listId["id2876"];
		}
	}

	public string StartGame
	{
		get
		{
			return Language.listId["id4991"];
		}
	}

	public string Begin
	{
		get
		{
			return Language.listId["id2578"];
		}
	}

	public string Unlink
	{
		get
		{
			return Language.listId["id1720"];
		}
	}

	public string GoTo
	{
		get
		{
			return Language.listId["id520"];
		}
	}

	public string Teleport
	{
		get
		{
			return Language.listId["id533"];
		}
	}

	public string RejectApplication
	{
		get
		{
			return Language.listId["id2144"];
		}
	}

	public string ResurrectionBtn
	{
		get
		{
			return Language.listId["id8089"];
		}
	}

	public string ImproveNowResearches
	{
		get
		{
			return Language.listId["id1031"];
		}
	}

	public string Previous
	{
		get
		{
			return Language.listId["id2332"];
		}
	}

	/// <summary>
	/// Max here and Maximum further down read id1187 and id7933, two separate entries, so editing
	/// one leaves the other unchanged.
	/// </summary>
	public string Max
	{
		get
		{
			return Language.listId["id1187"];
		}
	}

	public string Store
	{
		get
		{
			return Language.listId["id1701"];
		}
	}

	public string Bonuses
	{
		get
		{
			return Language.listId["id2597"];
		}
	}

	public string ToBankBtn
	{
		get
		{
			return Language.listId["id8170"];
		}
	}

	public string RestoreSavedAccountBtn
	{
		get
		{
			return Language.listId["id11399"];
		}
	}

	public string DeleteLetter
	{
		get
		{
			return Language.listId["id2280"];
		}
	}

	public string GetMaterial
	{
		get
		{
			return Language.listId["id1969"];
		}
	}

	public string TimeDicreasedOn
	{
		get
		{
			return Language.listId["id7928"];
		}
	}

	public string Block
	{
		get
		{
			return Language.listId["id503"];
		}
	}

	public string Complete
	{
		get
		{
			return Language.listId["id1811"];
		}
	}

	public string Procure
	{
		get
		{
			return Language.listId["id5862"];
		}
	}

	public string Rate
	{
		get
		{
			return Language.listId["id6338"];
		}
	}

	public string RemoveBuilding
	{
		get
		{
			return Language.listId["id529"];
		}
	}

	public string DeleteContact
	{
		get
		{
			return Language.listId["id2169"];
		}
	}

	public string miles
	{
		get
		{
			// miles starts with a lower-case letter, as do btnFuse, btnCrush and btnBankRefresh.
			// C# names are case-sensitive, so callers must use these names exactly as written.
			return Language.listId["id11511"];
		}
	}

	public string Reload
	{
		get
		{
			return Language.listId["id8051"];
		}
	}

	public string Power
	{
		get
		{
			return Language.listId["id5516"];
		}
	}

	public string SpeedUp
	{
		get
		{
			return Language.listId["id539"];
		}
	}

	public string ReadMessage
	{
		get
		{
			return Language.listId["id2302"];
		}
	}

	public string Units
	{
		get
		{
			// Units and Units_Duplicate read different keys (id8114 and id11400), so changing the
			// text of one entry does not change the other.
			return Language.listId["id8114"];
		}
	}

	public string Add
	{
		get
		{
			return Language.listId["id2231"];
		}
	}

	public string EquipHero
	{
		get
		{
			return Language.listId["id226"];
		}
	}

	public string Noo
	{
		get
		{
			// Noo reads id514. The keys id500 through id544 are all read by getters in this class,
			// scattered among the rest, for example Yes at id506, Cancel at id515 and Assault at
			// id544.
			return Language.listId["id514"];
		}
	}

	public string GetPoints
	{
		get
		{
			return Language.listId["id1794"];
		}
	}

	public string Edit
	{
		get
		{
			return Language.listId["id527"];
		}
	}

	public string Join
	{
		get
		{
			return Language.listId["id2040"];
		}
	}

	public string Unlock
	{
		get
		{
			return Language.listId["id6299"];
		}
	}

	public string Enter2
	{
		get
		{
			// Enter2 reads id6399 and Enter reads id3464. The suffix marks a second, separate
			// lookup, not a value derived from the first.
			return Language.listId["id6399"];
		}
	}

	public string Timer_Minute
	{
		get
		{
			// Timer_Day, Timer_Hour, Timer_Minute, Timer_Second and Timer_Week read id2403,
			// id2404, id2405, id2406 and id2407. This is one consecutive run whose getters are
			// spread across the class. AskQuestion, GroupOnFacebook, ReferenceData, TermsOfUse and
			// PrivacyPolicy continue it with id2408 to id2412.
			return Language.listId["id2405"];
		}
	}

	public string AcceptToClan
	{
		get
		{
			return Language.listId["id2143"];
		}
	}

	public string Restart
	{
		get
		{
			return Language.listId["id519"];
		}
	}

	public string Mark
	{
		get
		{
			return Language.listId["id3409"];
		}
	}

	public string Select
	{
		get
		{
			return Language.listId["id6254"];
		}
	}

	public string PointsOfLoyalty
	{
		get
		{
			return Language.listId["id5834"];
		}
	}

	public string Train
	{
		get
		{
			return Language.listId["id534"];
		}
	}

	public string MoreInfo
	{
		get
		{
			return Language.listId["id7890"];
		}
	}

	public string VipStatuses
	{
		get
		{
			return Language.listId["id2582"];
		}
	}

	public string CancelInvitation
	{
		get
		{
			return Language.listId["id2059"];
		}
	}

	public string Copy
	{
		get
		{
			return Language.listId["id2381"];
		}
	}

	public string TermsOfUse
	{
		get
		{
			return Language.listId["id2411"];
		}
	}

	public string Form
	{
		get
		{
			return Language.listId["id6298"];
		}
	}

	public string Attack
	{
		get
		{
			// Attack (id501) and ToAttack (id502) are separate entries, so the two names can show
			// different wording.
			return Language.listId["id501"];
		}
	}

	public string Update
	{
		get
		{
			return Language.listId["id4975"];
		}
	}

	public string AcceptInvitation
	{
		get
		{
			return Language.listId["id2058"];
		}
	}

	public string SpeedUpOn
	{
		get
		{
			return Language.listId["id7927"];
		}
	}

	public string DeblockChosen
	{
		get
		{
			return Language.listId["id2415"];
		}
	}

	public string Craft
	{
		get
		{
			return Language.listId["id2216"];
		}
	}

	public string Close
	{
		get
		{
			return Language.listId["id1995"];
		}
	}

	public string ChangeLook
	{
		get
		{
			return Language.listId["id2853"];
		}
	}

	public string CreateClan
	{
		get
		{
			return Language.listId["id2037"];
		}
	}

	public string Review
	{
		get
		{
			return Language.listId["id2784"];
		}
	}

	public string Alliances
	{
		get
		{
			return Language.listId["id500"];
		}
	}

	public string Combine
	{
		get
		{
			return Language.listId["id1968"];
		}
	}

	public string Improve
	{
		get
		{
			return Language.listId["id537"];
		}
	}

	public string ApplyingThisTtemWillGiveYouFollowingBonuses
	{
		get
		{
			// Keys id11391 to id11400 are read, in key order, by this getter, CitySkinCaption,
			// Done, FacebookBtn, GameCenterBtn, GooglePlayBtn, ItemInfo, ReplaceBtn,
			// RestoreSavedAccountBtn and Units_Duplicate.
			return Language.listId["id11391"];
		}
	}

	public string SetUp
	{
		get
		{
			return Language.listId["id7508"];
		}
	}

	public string ItemInfo
	{
		get
		{
			return Language.listId["id11397"];
		}
	}

	public string HidePanel
	{
		get
		{
			return Language.listId["id12541"];
		}
	}

	public string Agree
	{
		get
		{
			return Language.listId["id7560"];
		}
	}

	public string HowGetStoneBtn
	{
		get
		{
			return Language.listId["id8178"];
		}
	}

	public string ExploreNow
	{
		get
		{
			return Language.listId["id510"];
		}
	}

	public string SendBack
	{
		get
		{
			return Language.listId["id2393"];
		}
	}

	public string Mix
	{
		get
		{
			return Language.listId["id522"];
		}
	}

	public string MomentBtn
	{
		get
		{
			return Language.listId["id8181"];
		}
	}

	public string Use
	{
		get
		{
			return Language.listId["id963"];
		}
	}

	public string BuildNow
	{
		get
		{
			return Language.listId["id525"];
		}
	}

	public string Participate
	{
		get
		{
			return Language.listId["id6238"];
		}
	}

	public string DialogNotEnoughStoneCaption
	{
		get
		{
			return Language.listId["id8179"];
		}
	}

	public string Boosts
	{
		get
		{
			return Language.listId["id977"];
		}
	}

	public string AppointLeader
	{
		get
		{
			return Language.listId["id2161"];
		}
	}

	public string TrainNow
	{
		get
		{
			return Language.listId["id535"];
		}
	}

	public string Title
	{
		get
		{
			return Language.listId["id6327"];
		}
	}

	public string Reconnaissance
	{
		get
		{
			return Language.listId["id542"];
		}
	}

	public string Collect
	{
		get
		{
			return Language.listId["id530"];
		}
	}

	public string Timer_Day
	{
		get
		{
			return Language.listId["id2403"];
		}
	}

	public string ReferenceData
	{
		get
		{
			return Language.listId["id2410"];
		}
	}

	public string btnFuse
	{
		get
		{
			return Language.listId["id8255"];
		}
	}

	public string CitySkinCaption
	{
		get
		{
			return Language.listId["id11392"];
		}
	}

	public string DeleteChosen
	{
		get
		{
			return Language.listId["id2082"];
		}
	}

	public string Start
	{
		get
		{
			return Language.listId["id532"];
		}
	}

	public string Send
	{
		get
		{
			return Language.listId["id517"];
		}
	}

	public string GetVipPoints
	{
		get
		{
			return Language.listId["id2927"];
		}
	}

	public string BuyVIP
	{
		get
		{
			return Language.listId["id512"];
		}
	}

	public string Hire
	{
		get
		{
			return Language.listId["id1825"];
		}
	}

	public string Claim
	{
		get
		{
			return Language.listId["id12527"];
		}
	}

	public string Capture
	{
		get
		{
			return Language.listId["id508"];
		}
	}

	public string ToAttack
	{
		get
		{
			return Language.listId["id502"];
		}
	}

	public string CancelRequest
	{
		get
		{
			return Language.listId["id2060"];
		}
	}

	public string Help
	{
		get
		{
			return Language.listId["id1186"];
		}
	}

	public string Activate
	{
		get
		{
			return Language.listId["id2929"];
		}
	}

	public string Random
	{
		get
		{
			return Language.listId["id2034"];
		}
	}

	public string WriteMessage
	{
		get
		{
			return Language.listId["id2080"];
		}
	}

	public string SendRequest
	{
		get
		{
			return Language.listId["id2050"];
		}
	}

	public string Cancel
	{
		get
		{
			return Language.listId["id515"];
		}
	}

	public string Stone
	{
		get
		{
			return Language.listId["id1143"];
		}
	}

	public string Spy
	{
		get
		{
			return Language.listId["id540"];
		}
	}

	public string Leagues
	{
		get
		{
			return Language.listId["id6264"];
		}
	}

	public string btnCrush
	{
		get
		{
			return Language.listId["id8291"];
		}
	}

	public string Withdraw
	{
		get
		{
			return Language.listId["id516"];
		}
	}

	public string InformationAboutClan
	{
		get
		{
			return Language.listId["id12540"];
		}
	}

	public string Onslaught
	{
		get
		{
			return Language.listId["id6217"];
		}
	}

	public string Timer_Hour
	{
		get
		{
			return Language.listId["id2404"];
		}
	}

	public string Create
	{
		get
		{
			return Language.listId["id1989"];
		}
	}

	public string Build
	{
		get
		{
			return Language.listId["id524"];
		}
	}

	public string FreeOfCharge
	{
		get
		{
			return Language.listId["id2817"];
		}
	}

	public string ReplaceBtn
	{
		get
		{
			return Language.listId["id11398"];
		}
	}

	public string Apply
	{
		get
		{
			return Language.listId["id526"];
		}
	}

	public string FacebookBtn
	{
		get
		{
			return Language.listId["id11394"];
		}
	}

	public string SkillBtn
	{
		get
		{
			return Language.listId["id8082"];
		}
	}

	public string Open
	{
		get
		{
			return Language.listId["id2005"];
		}
	}

	public string SendMessage
	{
		get
		{
			return Language.listId["id2254"];
		}
	}

	public string KnowledgeBtn
	{
		get
		{
			return Language.listId["id8083"];
		}
	}

	public string FullListNItems
	{
		get
		{
			// FullListNItems (id3454) and ViewAllItems (id3453) are adjacent keys, as are
			// RemoveSelected (id3463) and Enter (id3464). Mixing up either pair would swap the two
			// texts.
			return Language.listId["id3454"];
		}
	}

	public string Invate
	{
		get
		{
			return Language.listId["id12006"];
		}
	}

	public string ChangeName
	{
		get
		{
			// ChangeName, ChangeIcon, DeleteProfile and ChangeTitle read id2426, id2427, id2428
			// and id2429 in that order, although DeleteProfile is declared far from the other
			// three.
			return Language.listId["id2426"];
		}
	}

	public string Silver
	{
		get
		{
			return Language.listId["id1146"];
		}
	}

	public string SendMarch
	{
		get
		{
			return Language.listId["id518"];
		}
	}

	public string ViewAllItems
	{
		get
		{
			return Language.listId["id3453"];
		}
	}

	public string TakeOffFromHero
	{
		get
		{
			return Language.listId["id227"];
		}
	}

	public string Units_Duplicate
	{
		get
		{
			return Language.listId["id11400"];
		}
	}

	public string Hero
	{
		get
		{
			return Language.listId["id5885"];
		}
	}

	public string MarkAsRead
	{
		get
		{
			return Language.listId["id2230"];
		}
	}

	public string GooglePlayBtn
	{
		get
		{
			return Language.listId["id11396"];
		}
	}

	public string Remove
	{
		get
		{
			return Language.listId["id6236"];
		}
	}

	public string Yes
	{
		get
		{
			return Language.listId["id506"];
		}
	}

	public string Enter
	{
		get
		{
			return Language.listId["id3464"];
		}
	}

	public string ChangeTitle
	{
		get
		{
			return Language.listId["id2429"];
		}
	}

	public string Alliance
	{
		get
		{
			return Language.listId["id5886"];
		}
	}

	public string PointsOfValour
	{
		get
		{
			return Language.listId["id5833"];
		}
	}

	public string Delete
	{
		get
		{
			return Language.listId["id536"];
		}
	}

	public string GameCenterBtn
	{
		get
		{
			return Language.listId["id11395"];
		}
	}

	public string Hide
	{
		get
		{
			return Language.listId["id2017"];
		}
	}

	public string Reinforcement
	{
		get
		{
			return Language.listId["id523"];
		}
	}

	public string DeleteProfile
	{
		get
		{
			return Language.listId["id2428"];
		}
	}

	public string ToSearch
	{
		get
		{
			return Language.listId["id2846"];
		}
	}

	public string Kingdom
	{
		get
		{
			return Language.listId["id6454"];
		}
	}

	public string RejectInvitation
	{
		get
		{
			return Language.listId["id2284"];
		}
	}

	public string Back
	{
		get
		{
			return Language.listId["id541"];
		}
	}

	public string Metal
	{
		get
		{
			return Language.listId["id1144"];
		}
	}

	public string Loading
	{
		get
		{
			return Language.listId["id8101"];
		}
	}

	public string JoinClan
	{
		get
		{
			return Language.listId["id1160"];
		}
	}

	public string HelpAll
	{
		get
		{
			return Language.listId["id2104"];
		}
	}

	public string Heal
	{
		get
		{
			return Language.listId["id2263"];
		}
	}

	public string Buy
	{
		get
		{
			return Language.listId["id511"];
		}
	}

	public string Next
	{
		get
		{
			// Next reads id2331, one below Previous at id2332. Exchanging these two adjacent keys
			// would swap the texts on the two controls.
			return Language.listId["id2331"];
		}
	}

	public string PrivacyPolicy
	{
		get
		{
			return Language.listId["id2412"];
		}
	}

	public string GroupOnFacebook
	{
		get
		{
			return Language.listId["id2409"];
		}
	}

	public string Info
	{
		get
		{
			return Language.listId["id6293"];
		}
	}

	public string ImproveNow
	{
		get
		{
			return Language.listId["id538"];
		}
	}

	public string Attach
	{
		get
		{
			return Language.listId["id1086"];
		}
	}

	public string AskQuestion
	{
		get
		{
			return Language.listId["id2408"];
		}
	}

	public string Purchase
	{
		get
		{
			return Language.listId["id5863"];
		}
	}

	public string Save
	{
		get
		{
			return Language.listId["id531"];
		}
	}

	public string Fulfil
	{
		get
		{
			return Language.listId["id1201"];
		}
	}

	public string ClanUstav
	{
		get
		{
			// InformationAboutClan, HidePanel and ClanUstav read the consecutive keys id12540,
			// id12541 and id12542.
			return Language.listId["id12542"];
		}
	}

	public string Support
	{
		get
		{
			return Language.listId["id3303"];
		}
	}

	public string KingdomsMapBtn
	{
		get
		{
			return Language.listId["id11542"];
		}
	}

	public string Timer_Week
	{
		get
		{
			return Language.listId["id2407"];
		}
	}

	public string Message
	{
		get
		{
			return Language.listId["id2916"];
		}
	}

	public string BuyAndGift
	{
		get
		{
			return Language.listId["id219"];
		}
	}

	public string Timer_Second
	{
		get
		{
			return Language.listId["id2406"];
		}
	}

	public string SelectAll
	{
		get
		{
			return Language.listId["id505"];
		}
	}

	public string Move
	{
		get
		{
			return Language.listId["id521"];
		}
	}

	public string Bank
	{
		get
		{
			return Language.listId["id1080"];
		}
	}

	public string Assault
	{
		get
		{
			return Language.listId["id544"];
		}
	}

	public string Deblock
	{
		get
		{
			return Language.listId["id543"];
		}
	}

	public string ExpelFromClan
	{
		get
		{
			return Language.listId["id2855"];
		}
	}

	public string Money
	{
		get
		{
			// Experience, Money, Wood, Stone, Metal, Food and Silver read the consecutive keys
			// id1140 to id1146. Gold reads id1711, outside that run.
			return Language.listId["id1141"];
		}
	}

	public string AddAll
	{
		get
		{
			return Language.listId["id2264"];
		}
	}

	public string Continue
	{
		get
		{
			return Language.listId["id4992"];
		}
	}

	public string Discuss
	{
		get
		{
			return Language.listId["id3417"];
		}
	}

	public string Dismiss
	{
		get
		{
			return Language.listId["id1821"];
		}
	}

	public string Link
	{
		get
		{
			return Language.listId["id1717"];
		}
	}

	public string ContactSupportCaption
	{
		get
		{
			return Language.listId["id11983"];
		}
	}

	/// <summary>
	/// Deselect reads id2083, next to DeleteChosen at id2082.
	/// </summary>
	public string Deselect
	{
		get
		{
			return Language.listId["id2083"];
		}
	}

	public string Return
	{
		get
		{
			return Language.listId["id641"];
		}
	}

	public string Wood
	{
		get
		{
			return Language.listId["id1142"];
		}
	}

	public string Maximum
	{
		get
		{
			return Language.listId["id7933"];
		}
	}

	public string Explore
	{
		get
		{
			return Language.listId["id509"];
		}
	}

	public string ChangeIcon
	{
		get
		{
			return Language.listId["id2427"];
		}
	}

	public string Achievements
	{
		get
		{
			return Language.listId["id7703"];
		}
	}

	public string RemoveSelected
	{
		get
		{
			// Remove (id6236), Delete (id536), DeleteChosen (id2082) and RemoveSelected (id3463)
			// are four separate entries. Changing the text of one leaves the others as they are.
			return Language.listId["id3463"];
		}
	}

	public string btnBankRefresh
	{
		get
		{
			return Language.listId["id12536"];
		}
	}

	public string Food
	{
		get
		{
			return Language.listId["id1145"];
		}
	}

	public string ChangeLanguage
	{
		get
		{
			return Language.listId["id528"];
		}
	}

	public string DeleteReport
	{
		get
		{
			return Language.listId["id2330"];
		}
	}

	public string InviteToClan
	{
		get
		{
			return Language.listId["id2790"];
		}
	}

	public string Experience
	{
		get
		{
			return Language.listId["id1140"];
		}
	}

	public string Restore
	{
		get
		{
			return Language.listId["id504"];
		}
	}

	public string Gold
	{
		get
		{
			return Language.listId["id1711"];
		}
	}

	public string ChangeNameOfCity
	{
		get
		{
			return Language.listId["id3151"];
		}
	}

	public string ChangePosition
	{
		get
		{
			// Like every getter above, this is a single lookup with no fallback of its own. A key
			// absent from the table is handled only by whatever the table's indexer does.
			return Language.listId["id2118"];
		}
	}
}
