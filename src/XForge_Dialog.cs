/*
 * Supplies the text for a forge window by reading entries from the shared Language.listId table
 * under fixed keys. Each string property looks up one key and keeps nothing, so it re-reads the
 * table every time it is accessed. The two array properties gather longer runs of keys into
 * JSONArray lists. Each list is built on its first read and then kept in a private field for the
 * life of the instance. Language.listId has to be filled before any property is read, because the
 * constructor loads nothing.
 */
using System;
using UnityEngine;
using SimpleJson;

/// <summary>
/// Each instance has its own pair of cached arrays, so two instances build separate lists on first
/// use. All instances read from the one static Language.listId table.
/// </summary>
public class XForge_Dialog
{
	/// <summary>
	/// Leaves both cache fields at null, which is the signal the array getters use to build their
	/// lists on first read.
	/// </summary>
	public XForge_Dialog()
	{

	}
	
	/// <summary>
	/// Cache behind BonusesOfMaterialsForCraft. It is null until that getter first runs, then holds
	/// the 301-entry list, and the class never replaces or clears it afterwards.
	/// </summary>
	private JSONArray _BonusesOfMaterialsForCraft;
	
	/// <summary>
	/// Cache behind Material_Types. It is filled with seven entries on first read and kept from
	/// then on.
	/// </summary>
	private JSONArray _Material_Types;
	
	/// <summary>
	/// This getter and every string property below have no backing field. Each read indexes
	/// Language.listId again, so a change to the table shows up on the next read without rebuilding
	/// anything in this class.
	/// </summary>
	public string EquippedOnTheHeroWhoIsOutOfTheTown
	{
		get
		{
			return Language.listId["id11352"];
		}
	}
	/// <summary>
	/// Returns the stored text exactly as found. No property in this class applies formatting or
	/// substitutes values into the strings it hands out.
	/// </summary>
	public string HeroOfNLevel
	{
		get
		{
			return Language.listId["id2490"];
		}
	}
	public string ChoiceOfMaterialType
	{
		get
		{
			return Language.listId["id5338"];
		}
	}
	public string CreatingInProgress
	{
		get
		{
			return Language.listId["id1984"];
		}
	}
	public string CraftingItemInProgress
	{
		get
		{
			return Language.listId["id5337"];
		}
	}
	public string CreateForResources
	{
		get
		{
			return Language.listId["id5335"];
		}
	}
	public string PlayerHas
	{
		get
		{
			return Language.listId["id1971"];
		}
	}
	public string TypeOfItem
	{
		get
		{
			return Language.listId["id2492"];
		}
	}
	public string ByCompletingTasksAndReceivingRewards
	{
		get
		{
			return Language.listId["id1698"];
		}
	}
	public string YouHaveForForge
	{
		get
		{
			return Language.listId["id11998"];
		}
	}
	/// <summary>
	/// Like every string property here, this is a single lookup with no arguments. The text
	/// returned depends only on the table entry for this key.
	/// </summary>
	public string NOfTypeN
	{
		get
		{
			return Language.listId["id5332"];
		}
	}
	/// <summary>
	/// This and SeparatorInvadersItem read adjacent keys, but they are independent lookups, so
	/// editing one entry leaves the other unchanged.
	/// </summary>
	public string SeparatorPlayerItem
	{
		get
		{
			return Language.listId["id7864"];
		}
	}
	public string NoMaterials
	{
		get
		{
			return Language.listId["id1801"];
		}
	}
	public string SelectMaterialItAutomaticallyPlaced
	{
		get
		{
			return Language.listId["id11999"];
		}
	}
	/// <summary>
	/// No two string properties in this class read the same key. Changing the text for one tab or
	/// message therefore never changes another property's text.
	/// </summary>
	public string Tab_Storage
	{
		get
		{
			return Language.listId["id1965"];
		}
	}
	public string ByCapturingResourceLocationsOnGlobalMap
	{
		get
		{
			return Language.listId["id1699"];
		}
	}
	public string ImpossibleToUpgradeEpicMaterial
	{
		get
		{
			return Language.listId["id1806"];
		}
	}
	public string Tab_Info
	{
		get
		{
			return Language.listId["id1962"];
		}
	}
	public string YouCanGetMoreMaterialsFollowingWays
	{
		get
		{
			return Language.listId["id1697"];
		}
	}
	public string SubTab_Gloves
	{
		get
		{
			return Language.listId["id1983"];
		}
	}
	public string NotEnoughMaterialsToCombine
	{
		get
		{
			return Language.listId["id1978"];
		}
	}
	public string NotEnoughMaterialsBuySome
	{
		get
		{
			return Language.listId["id1702"];
		}
	}
	/// <summary>
	/// This message and the shorter variant YouCanIncreaseCapacityUsingInventoryExpander read
	/// distinct keys, so the two texts can be edited separately.
	/// </summary>
	public string YouCanIncreaseCapacityUsingInventoryExpanderOrDismantlingEquipment
	{
		get
		{
			return Language.listId["id11996"];
		}
	}
	public string TilesBtn
	{
		get
		{
			return Language.listId["id12000"];
		}
	}
	public string Win_Name
	{
		get
		{
			return Language.listId["id1961"];
		}
	}
	public string Type
	{
		get
		{
			return Language.listId["id2489"];
		}
	}
	public string NoEquipment
	{
		get
		{
			return Language.listId["id1802"];
		}
	}
	/// <summary>
	/// Tab_Items and SubTab_Items use different keys, so the tab and the sub-tab can carry
	/// different wording even though their names overlap.
	/// </summary>
	public string Tab_Items
	{
		get
		{
			return Language.listId["id1967"];
		}
	}
	public string MaterialMaxLevel
	{
		get
		{
			return Language.listId["id2020"];
		}
	}
	public string Bonuses
	{
		get
		{
			return Language.listId["id5331"];
		}
	}
	public string CombineMaterialsToImproveTheirQuality
	{
		get
		{
			return Language.listId["id1963"];
		}
	}
	public string YouCanIncreaseCapacityUsingInventoryExpander
	{
		get
		{
			return Language.listId["id11997"];
		}
	}
	public string All
	{
		get
		{
			return Language.listId["id1979"];
		}
	}
	/// <summary>
	/// The long name makes no difference to the lookup. It is the same single-key read as its
	/// neighbours, and the returned text comes only from the table.
	/// </summary>
	public string YouCanChooseMaterialOfAnyTypeOfThoseThatYouHaveMaterialTypeMatchesColorOfBackgroundIfCertainTypeOfMaterialIsMissingWindowOfSlotWillBeBlockedOnTypeOfSelectedMaterialsWillDependQualityOfCraftingItem
	{
		get
		{
			return Language.listId["id5339"];
		}
	}
	public string Connected_Win_Name_CraftingItem
	{
		get
		{
			return Language.listId["id5333"];
		}
	}
	public string NotEnoughMaterials
	{
		get
		{
			return Language.listId["id1696"];
		}
	}
	public string BtnInForge
	{
		get
		{
			return Language.listId["id8204"];
		}
	}
	public string ResultOfCombining
	{
		get
		{
			return Language.listId["id12002"];
		}
	}
	public string SubTab_Armors
	{
		get
		{
			return Language.listId["id1981"];
		}
	}
	public string ChancesOfGettingItemOfCertainType
	{
		get
		{
			return Language.listId["id2491"];
		}
	}
	public string NotAvailable
	{
		get
		{
			return Language.listId["id5334"];
		}
	}
	public string SeparatorInvadersItem
	{
		get
		{
			return Language.listId["id7865"];
		}
	}
	public string SubTab_Boots
	{
		get
		{
			return Language.listId["id1982"];
		}
	}
	public string SubTab_Helmets
	{
		get
		{
			return Language.listId["id1980"];
		}
	}
	public string ChooseAnyMaterialAndItWillAutomaticallyPlacedInSlotsForCombining
	{
		get
		{
			return Language.listId["id1703"];
		}
	}
	public string SubTab_Items
	{
		get
		{
			return Language.listId["id1970"];
		}
	}
	public string SubTab_Weapon
	{
		get
		{
			return Language.listId["id4990"];
		}
	}
	/// <summary>
	/// Tab_Materials and SubTab_Materials are likewise backed by separate keys and can diverge.
	/// </summary>
	public string Tab_Materials
	{
		get
		{
			return Language.listId["id1966"];
		}
	}
	/// <summary>
	/// This is separate from the two capacity-increase messages above. Each of the three inventory
	/// texts reads its own key.
	/// </summary>
	public string YourInventoryFull
	{
		get
		{
			return Language.listId["id11995"];
		}
	}
	public string HeroLevel
	{
		get
		{
			return Language.listId["id8193"];
		}
	}
	public string SubTab_Materials
	{
		get
		{
			return Language.listId["id1964"];
		}
	}
	public string CreateForGold
	{
		get
		{
			return Language.listId["id5336"];
		}
	}
	public string ListBtn
	{
		get
		{
			return Language.listId["id12001"];
		}
	}
	public string ByPurchasingChestsInItemStore
	{
		get
		{
			return Language.listId["id1700"];
		}
	}
	/// <summary>
	/// Builds the list once. On the first read the field is null, so the initializer runs, adding
	/// each looked-up value in the written order, and the result is stored; later reads return the
	/// stored list directly.
	/// </summary>
	public JSONArray BonusesOfMaterialsForCraft
	{
		get
		{
			// Null is the only "not built yet" mark, and nothing resets the field. Unlike the
			// string properties, text changes in Language.listId after the first read are not
			// reflected in this list.
			if (_BonusesOfMaterialsForCraft != null)
			{
				return _BonusesOfMaterialsForCraft;
			}
			// Position carries meaning: element N is the text for the Nth key written here. For
			// example, keys id3318 through id3330 fill indices 0 to 12 (13 entries), so index 13
			// holds the value of id7956. Inserting, removing or reordering a line shifts every
			// later index.
			_BonusesOfMaterialsForCraft = new JSONArray
			{
				Language.listId["id3318"],
				Language.listId["id3319"],
				Language.listId["id3320"],
				Language.listId["id3321"],
				Language.listId["id3322"],
				Language.listId["id3323"],
				Language.listId["id3324"],
				Language.listId["id3325"],
				Language.listId["id3326"],
				Language.listId["id3327"],
				Language.listId["id3328"],
				Language.listId["id3329"],
				Language.listId["id3330"],
				Language.listId["id7956"],
				Language.listId["id7957"],
				Language.listId["id7958"],
				Language.listId["id8282"],
				Language.listId["id8283"],
				Language.listId["id8284"],
				Language.listId["id8285"],
				Language.listId["id8286"],
				Language.listId["id8287"],
				Language.listId["id11053"],
				Language.listId["id11054"],
				Language.listId["id11055"],
				Language.listId["id11056"],
				Language.listId["id11057"],
				Language.listId["id11058"],
				Language.listId["id11059"],
				Language.listId["id11060"],
				Language.listId["id11061"],
				Language.listId["id11062"],
				Language.listId["id11063"],
				Language.listId["id11064"],
				Language.listId["id11065"],
				Language.listId["id11066"],
				Language.listId["id11067"],
				Language.listId["id11068"],
				Language.listId["id11069"],
				Language.listId["id11070"],
				Language.listId["id11071"],
				Language.listId["id11072"],
				Language.listId["id11073"],
				Language.listId["id11074"],
				Language.listId["id11075"],
				Language.listId["id11076"],
				Language.listId["id11077"],
				Language.listId["id11078"],
				Language.listId["id11079"],
				Language.listId["id11080"],
				Language.listId["id11081"],
				Language.listId["id11082"],
				Language.listId["id11083"],
				Language.listId["id11084"],
				Language.listId["id11085"],
				Language.listId["id11086"],
				Language.listId["id11087"],
				Language.listId["id11088"],
				Language.listId["id11089"],
				Language.listId["id11090"],
				Language.listId["id11091"],
				Language.listId["id11092"],
				Language.listId["id11093"],
				Language.listId["id11094"],
				Language.listId["id11095"],
				Language.listId["id11096"],
				Language.listId["id11097"],
				Language.listId["id11098"],
				Language.listId["id11099"],
				Language.listId["id11100"],
				Language.listId["id11101"],
				Language.listId["id11102"],
				Language.listId["id11103"],
				Language.listId["id11104"],
				Language.listId["id11105"],
				Language.listId["id11106"],
				Language.listId["id11107"],
				Language.listId["id11108"],
				Language.listId["id11109"],
				Language.listId["id11110"],
				Language.listId["id11111"],
				Language.listId["id11112"],
				Language.listId["id11113"],
				Language.listId["id11114"],
				Language.listId["id11115"],
				Language.listId["id11116"],
				Language.listId["id11117"],
				Language.listId["id11118"],
				Language.listId["id11119"],
				Language.listId["id11120"],
				Language.listId["id11121"],
				Language.listId["id11122"],
				Language.listId["id11123"],
				Language.listId["id11124"],
				Language.listId["id11125"],
				Language.listId["id11126"],
				Language.listId["id11127"],
				Language.listId["id11128"],
				Language.listId["id11129"],
				Language.listId["id11130"],
				Language.listId["id11131"],
				Language.listId["id11132"],
				Language.listId["id11133"],
				Language.listId["id11134"],
				Language.listId["id11135"],
				Language.listId["id11136"],
				Language.listId["id11137"],
				Language.listId["id11138"],
				Language.listId["id11139"],
				Language.listId["id11140"],
				Language.listId["id11141"],
				Language.listId["id11142"],
				Language.listId["id11143"],
				Language.listId["id11144"],
				Language.listId["id11145"],
				Language.listId["id11146"],
				Language.listId["id11147"],
				Language.listId["id11148"],
				Language.listId["id11149"],
				Language.listId["id11150"],
				Language.listId["id11151"],
				Language.listId["id11152"],
				Language.listId["id11153"],
				Language.listId["id11154"],
				Language.listId["id11155"],
				Language.listId["id11156"],
				Language.listId["id11157"],
				Language.listId["id11158"],
				Language.listId["id11159"],
				Language.listId["id11160"],
				Language.listId["id11161"],
				Language.listId["id11162"],
				Language.listId["id11163"],
				Language.listId["id11164"],
				Language.listId["id11165"],
				Language.listId["id11166"],
				Language.listId["id11167"],
				Language.listId["id11168"],
				Language.listId["id11169"],
				Language.listId["id11170"],
				Language.listId["id11171"],
				Language.listId["id11172"],
				Language.listId["id11173"],
				Language.listId["id11174"],
				Language.listId["id11175"],
				Language.listId["id11176"],
				Language.listId["id11177"],
				Language.listId["id11178"],
				Language.listId["id11179"],
				Language.listId["id11180"],
				Language.listId["id11181"],
				Language.listId["id11182"],
				Language.listId["id11183"],
				Language.listId["id11184"],
				Language.listId["id11185"],
				Language.listId["id11186"],
				Language.listId["id11187"],
				Language.listId["id11188"],
				Language.listId["id11189"],
				Language.listId["id11190"],
				Language.listId["id11191"],
				Language.listId["id11192"],
				Language.listId["id11193"],
				Language.listId["id11194"],
				Language.listId["id11195"],
				Language.listId["id11196"],
				Language.listId["id11197"],
				Language.listId["id11198"],
				Language.listId["id11199"],
				Language.listId["id11200"],
				Language.listId["id11201"],
				Language.listId["id11202"],
				Language.listId["id11203"],
				Language.listId["id11204"],
				Language.listId["id11205"],
				Language.listId["id11206"],
				Language.listId["id11207"],
				Language.listId["id11208"],
				Language.listId["id11209"],
				Language.listId["id11210"],
				Language.listId["id11211"],
				Language.listId["id11212"],
				Language.listId["id11213"],
				Language.listId["id11214"],
				Language.listId["id11215"],
				Language.listId["id11216"],
				Language.listId["id11217"],
				Language.listId["id11218"],
				Language.listId["id11219"],
				Language.listId["id11220"],
				Language.listId["id11221"],
				Language.listId["id11222"],
				Language.listId["id11223"],
				Language.listId["id11224"],
				Language.listId["id11225"],
				Language.listId["id11226"],
				Language.listId["id11227"],
				Language.listId["id11228"],
				Language.listId["id11229"],
				Language.listId["id11230"],
				Language.listId["id11231"],
				Language.listId["id11232"],
				Language.listId["id11233"],
				Language.listId["id11234"],
				Language.listId["id11235"],
				Language.listId["id11236"],
				Language.listId["id11237"],
				Language.listId["id11238"],
				Language.listId["id11239"],
				Language.listId["id11240"],
				Language.listId["id11241"],
				Language.listId["id11242"],
				Language.listId["id11243"],
				Language.listId["id11244"],
				Language.listId["id11245"],
				Language.listId["id11246"],
				Language.listId["id11247"],
				Language.listId["id11248"],
				Language.listId["id11249"],
				Language.listId["id11250"],
				Language.listId["id11251"],
				Language.listId["id11252"],
				Language.listId["id11253"],
				Language.listId["id11254"],
				Language.listId["id11255"],
				Language.listId["id11256"],
				Language.listId["id11257"],
				Language.listId["id11258"],
				Language.listId["id11259"],
				Language.listId["id11260"],
				Language.listId["id11261"],
				Language.listId["id11262"],
				Language.listId["id11263"],
				Language.listId["id11264"],
				Language.listId["id11265"],
				Language.listId["id11266"],
				Language.listId["id11267"],
				Language.listId["id11268"],
				Language.listId["id11269"],
				Language.listId["id11270"],
				Language.listId["id11271"],
				Language.listId["id11272"],
				Language.listId["id11273"],
				Language.listId["id11274"],
				Language.listId["id11275"],
				Language.listId["id11276"],
				Language.listId["id11277"],
				Language.listId["id11278"],
				Language.listId["id11279"],
				Language.listId["id11280"],
				Language.listId["id11281"],
				Language.listId["id11282"],
				Language.listId["id11283"],
				Language.listId["id11284"],
				Language.listId["id11285"],
				Language.listId["id11286"],
				Language.listId["id11287"],
				Language.listId["id11288"],
				Language.listId["id11289"],
				Language.listId["id11290"],
				Language.listId["id11291"],
				Language.listId["id11292"],
				Language.listId["id11293"],
				Language.listId["id11294"],
				Language.listId["id11295"],
				Language.listId["id11296"],
				Language.listId["id11297"],
				Language.listId["id11298"],
				Language.listId["id11299"],
				Language.listId["id11300"],
				Language.listId["id11301"],
				Language.listId["id11302"],
				Language.listId["id11303"],
				Language.listId["id11304"],
				Language.listId["id11305"],
				Language.listId["id11306"],
				Language.listId["id11307"],
				Language.listId["id11308"],
				Language.listId["id11309"],
				Language.listId["id11310"],
				Language.listId["id11311"],
				Language.listId["id11312"],
				Language.listId["id11313"],
				Language.listId["id11314"],
				Language.listId["id11315"],
				Language.listId["id11316"],
				Language.listId["id11317"],
				Language.listId["id11318"],
				Language.listId["id11319"],
				Language.listId["id11320"],
				Language.listId["id11321"],
				Language.listId["id11322"],
				Language.listId["id11323"],
				Language.listId["id11324"],
				Language.listId["id11325"],
				Language.listId["id11326"],
				Language.listId["id11327"],
				Language.listId["id11328"],
				Language.listId["id11329"],
				Language.listId["id11330"],
				Language.listId["id11331"]
			};
			// Returns the cached instance itself, not a copy. A caller that adds or removes
			// entries changes what every later reader of this property on the same object sees.
			return _BonusesOfMaterialsForCraft;
		}
	}
	/// <summary>
	/// Uses the same build-once pattern as BonusesOfMaterialsForCraft, over a seven-entry list.
	/// </summary>
	public JSONArray Material_Types
	{
		get
		{
			// Once built, the list is kept even if the language table is later changed. A fresh
			// instance is the only way shown here to get a rebuilt list.
			if (_Material_Types != null)
			{
				return _Material_Types;
			}
			// Indices 0 to 5 come from the consecutive keys id1998 through id2003, and index 6
			// comes from id5512. A new entry appended at the end would get index 7 and leave all
			// existing positions unchanged.
			_Material_Types = new JSONArray
			{
				Language.listId["id1998"],
				Language.listId["id1999"],
				Language.listId["id2000"],
				Language.listId["id2001"],
				Language.listId["id2002"],
				Language.listId["id2003"],
				Language.listId["id5512"]
			};
			// As with the bonuses list, the shared cached instance is returned, so any change a
			// caller makes to it is visible to later readers.
			return _Material_Types;
		}
	}
}
