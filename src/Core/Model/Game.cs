/*
 * Builds the client's model of the player from the login state JSON and keeps it current as later
 * server answers arrive. The constructor creates the managers first, because reading cities calls
 * into the building, march and units managers and reading a hero needs the dictionary. It then
 * fills UserData section by section and hands the remaining sections to the managers. The public
 * Read methods are reused for later answers: most clear a collection, refill it from the list
 * sent, then raise the matching event. Times sent as seconds left become end times on
 * UnityEngine.Time.time's clock.
 */
using System;
using System.Collections.Generic;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using Newtonsoft.Json.Linq;

/// <summary>The game model, built from the login answer and kept up to date by the server's answers.</summary>
public class Game
{
	/// <summary>
	/// The state must hold user and cities, and user must hold id, vipPoints and currentCityId,
	/// since those are cast or iterated without a fallback and a missing one throws.
	/// </summary>
	public Game(JObject state)
	{
		// Managers come first: ReadCity hands city JSON to BuildingManager, MarchManager and
		// UnitsManager, and AssaultManager, CraftManager and TaskManager read their sections
		// further down this constructor.
		BuildingManager = new BuildingManager(this);
		UnitsManager = new UnitsManager(this);
		AllianceManager = new AllianceManager();
		KingdomManager = new KingdomManager();
		TaskManager = new TaskManager(this);
		ChatManager = new ChatManager(this);
		CompetitionManager = new CompetitionManager(this);
		AllianceMarketManager = new AllianceMarketManager(this);
		MarchManager = new MarchManager(this);
		CraftManager = new CraftManager(this);
		CityManager = new CityManager(this);
		AssaultManager = new AssaultManager(this);
		ReportManager = new ReportManager(this);
		// Set before the cities are read, because ReadHero falls back to Dictionary.MaxSpellPower
		// when a hero has no spellPowerMax.
		Dictionary = new ClientDictionary((JObject)state["dictionary"]);
		JObject user = (JObject)state["user"];
		User = new UserData
		{
			Id = (long)user["id"],
			Name = (string)user["name"],
			Avatar = (string)user["avatar"],
			VipPoints = (int)user["vipPoints"],
			Power = (long?)user["power"] ?? 0,
			ProwessPoints = (long?)user["prowessPoints"] ?? 0
		};
		User.VipStatusData.Id = (int?)user["vipLevel"] ?? 0;
		// vipRemainingTime is seconds left; adding Time.time makes it an end time on Unity's
		// clock, e.g. 120 left at Time.time 30 gives 150.
		User.VipStatusData.EndTime = UnityEngine.Time.time + ((float?)user["vipRemainingTime"] ?? 0);
		// Unlike the other flags here, a missing acquainted reads as true.
		User.Acquainted = (bool?)user["acquainted"] ?? true;
		foreach (JProperty counter in (user["statistics"] as JObject ?? new JObject()).Properties())
		{
			// Each statistics key must be the exact name of a StatisticType member, or Enum.Parse
			// throws and the whole login read stops.
			User.Statistics[(StatisticType)Enum.Parse(typeof(StatisticType), counter.Name)] = (long)counter.Value;
		}
		foreach (JObject proposal in user["proposals"] ?? new JArray())
		{
			User.Proposals.Add(ReadProposal(proposal));
		}
		ReadBoosts(user["boosts"] as JArray);
		foreach (JObject city in state["cities"])
		{
			User.Cities.Add(ReadCity(city));
		}
		// Needs the cities already in User.Cities, so it must follow the loop above.
		User.CurrentCity = User.GetCity((long)user["currentCityId"]);
		long allianceId = (long?)user["allianceId"] ?? 0;
		// Only the entry whose id equals the user's allianceId becomes User.Alliance; every other
		// alliance in the list is skipped.
		foreach (JObject alliance in state["alliances"] ?? new JArray())
		{
			if ((long)alliance["id"] == allianceId)
			{
				User.Alliance = ReadAlliance(alliance);
			}
		}
		AssaultManager.Read(state["assaults"] as JArray);
		// Without a value the user has one builder and one researcher.
		User.Builders = (int?)user["builders"] ?? 1;
		User.Researchers = (int?)user["researchers"] ?? 1;
		foreach (JObject research in user["researches"] ?? new JArray())
		{
			User.Researches[(int)research["id"]] = (int)research["level"];
		}
		// Research queue entries carry their key under id, where the build queue in ReadCity uses
		// key.
		ReadWorks(user["researchQueue"] as JArray, User.ResearchQueue, "id");
		ReadArmors(user["armors"] as JArray);
		CraftManager.ReadMaterials(user["materials"] as JArray);
		CraftManager.ReadQueue(user["craftQueue"] as JArray);
		CraftManager.ReadJewels(user["jewels"] as JArray);
		CraftManager.ReadJewelQueue(user["jewelCraftQueue"] as JArray);
		foreach (JToken enabled in user["pushNotifications"] ?? new JArray())
		{
			User.PushNotifications.Add((bool)enabled);
		}
		ReadItems(user["items"] as JArray);
		User.BookmarkQuantity = (int?)user["bookmarkQuantity"] ?? 0;
		ReadBookmarks(user["bookmarks"] as JArray);
		JObject server = state["server"] as JObject ?? new JObject();
		Maintenance = (bool?)server["maintenance"] ?? false;
		MinClientVersion = (string)server["minClientVersion"];
		FacebookManager = new FacebookManager();
		KingdomManager.ReadKingdoms(state["kingdoms"] as JArray);
		KingdomManager.ReadWorld(state["world"] as JObject);
		TaskManager.Read(user["tasks"] as JArray);
		BonusManager = new BonusManager(state);
		// Comes last: it needs User.Id and the ReportManager built above, and it holds the mails
		// that ReportManager.GetReports filters.
		MailManager = new MailManager(User.Id, ReportManager, state["mails"] as JArray, user["contacts"] as JArray, user["blacklist"] as JArray);
	}

	/// <summary>Raised with the ids of the items whose counts changed: Add where the user has some, Remove where none.</summary>
	public event Action<UpdateTypes, List<int>> ItemsChanged;

	/// <summary>Raised when the active boosts change.</summary>
	public event Action BoostsChanged;

	/// <summary>Raised when the hero or the armors change.</summary>
	public event Action HeroChanged;

	/// <summary>Raised with the level before the new one when the hero passes a level.</summary>
	public event Action<int> HeroLevelPassed;

	/// <summary>Raised when a city's resources change.</summary>
	public event Action ResourcesChanged;

	/// <summary>
	/// The player's data; the Read methods replace the contents of its collections in place.
	/// </summary>
	public UserData User { get; }

	/// <summary>Whether the server is closed for maintenance.</summary>
	public bool Maintenance { get; }

	/// <summary>The oldest client version the server serves.</summary>
	public string MinClientVersion { get; }

	public FacebookManager FacebookManager { get; }

	public ClientDictionary Dictionary { get; }

	public BuildingManager BuildingManager { get; }

	public UnitsManager UnitsManager { get; }

	public AllianceManager AllianceManager { get; }

	public KingdomManager KingdomManager { get; }

	public TaskManager TaskManager { get; }

	public ChatManager ChatManager { get; }

	public CompetitionManager CompetitionManager { get; }

	public AllianceMarketManager AllianceMarketManager { get; }

	public BonusManager BonusManager { get; }

	public MailManager MailManager { get; }

	/// <summary>The reports among the mails.</summary>
	public ReportManager ReportManager { get; }

	public MarchManager MarchManager { get; }

	public AssaultManager AssaultManager { get; }

	/// <summary>The forge: materials and crafts.</summary>
	public CraftManager CraftManager { get; }

	/// <summary>The cities' events.</summary>
	public CityManager CityManager { get; }

	/// <summary>
	/// Static so it can read any alliance JSON, not only the user's. The leader starts as a stub
	/// named by leaderName; if the leader is also among the members, that entry's name replaces it.
	/// Power starts as the members' sum and is kept only when the alliance sends no power of its
	/// own; membersCount likewise falls back to the number of members read.
	/// </summary>
	public static AllianceData ReadAlliance(JObject alliance)
	{
		long leaderId = (long)alliance["leaderId"];
		UserData leader = new UserData { Id = leaderId, Name = (string)alliance["leaderName"] };
		// A missing status reads as Open; a status that names no AllianceStatusType member makes
		// Enum.Parse throw.
		AllianceData data = new AllianceData
		{
			Id = (long)alliance["id"],
			Name = (string)alliance["name"],
			Tag = (string)alliance["tag"],
			Gerb = (string)alliance["gerb"],
			Leader = leader,
			AllianceStatus = (AllianceStatusType)Enum.Parse(typeof(AllianceStatusType), (string)alliance["status"] ?? "Open"),
			Description = (string)alliance["description"] ?? "",
			MaxMembers = (int?)alliance["maxMembers"] ?? 0
		};
		foreach (JObject member in alliance["members"] ?? new JArray())
		{
			AllianceMemberData read = new AllianceMemberData { Id = (long)member["id"], Name = (string)member["name"], Role = (int)member["role"], Power = (long?)member["power"] ?? 0 };
			data.Members.Add(read);
			data.Power += read.Power;
			if (read.Id == leaderId)
			{
				leader.Name = read.Name;
			}
		}
		data.MembersCount = (int?)alliance["membersCount"] ?? data.Members.Count;
		data.Power = (long?)alliance["power"] ?? data.Power;
		foreach (JObject message in alliance["wall"] ?? new JArray())
		{
			data.Wall.Add(new AllianceWallMessageData { UserName = (string)message["userName"], Message = (string)message["message"] });
		}
		foreach (JObject request in alliance["requests"] ?? new JArray())
		{
			data.Requests.Add(new AllianceMemberData { Id = (long)request["userId"], Name = (string)request["name"], Power = (long?)request["power"] ?? 0 });
		}
		foreach (JObject invitation in alliance["invitations"] ?? new JArray())
		{
			data.Invitations.Add(new AllianceMemberData { Id = (long)invitation["userId"], Name = (string)invitation["name"], Power = (long?)invitation["power"] ?? 0 });
		}
		// global:: names the AllianceMarketManager type rather than Game's property of the same
		// name, so its static reader adds its part to the finished data.
		global::AllianceMarketManager.ReadAlliance(data, alliance);
		return data;
	}

	/// <summary>Sets the user's bookmarks to the list the server sent.</summary>
	public void ReadBookmarks(JArray bookmarks)
	{
		// Clears first, so a null or empty list leaves no bookmarks; a repeated id keeps the last
		// entry.
		User.Bookmarks.Clear();
		foreach (JObject bookmark in bookmarks ?? new JArray())
		{
			User.Bookmarks[(long)bookmark["id"]] = new BookmarkData { Id = (long)bookmark["id"], Name = (string)bookmark["name"], Point = new Point((int)bookmark["x"], (int)bookmark["y"], (int)bookmark["z"]) };
		}
	}

	/// <summary>Sets the user's items to the list the server sent.</summary>
	public void ReadItems(JArray items)
	{
		// Copies the old counts before clearing, so the comparison below still has them.
		Dictionary<long, long> before = new Dictionary<long, long>(User.Items);
		User.Items.Clear();
		// A null list empties the items, so every item held before is reported as removed.
		foreach (JObject item in items ?? new JArray())
		{
			User.Items[(long)item["itemId"]] = (long)item["count"];
		}
		List<int> added = new List<int>();
		List<int> removed = new List<int>();
		// Every id seen before or now is checked, and a missing one counts as 0 through
		// TryGetValue's default. A changed count goes to added when the user still has some and to
		// removed when none is left. Example: before {5: 2, 7: 1}, now {5: 3}: item 5 is added,
		// item 7 removed; an item sent with count 0 that was absent before has not changed and
		// raises nothing.
		HashSet<long> ids = new HashSet<long>(before.Keys);
		ids.UnionWith(User.Items.Keys);
		foreach (long id in ids)
		{
			long was;
			long now;
			before.TryGetValue(id, out was);
			User.Items.TryGetValue(id, out now);
			if (was != now)
			{
				(now > 0 ? added : removed).Add((int)id);
			}
		}
		// At most two events per call, Add before Remove; nothing is raised when no count changed.
		if (added.Count > 0)
		{
			ItemsChanged?.Invoke(UpdateTypes.Add, added);
		}
		if (removed.Count > 0)
		{
			ItemsChanged?.Invoke(UpdateTypes.Remove, removed);
		}
	}

	/// <summary>A present as the server sends it.</summary>
	public static PresentData ReadPresent(JToken present)
	{
		// type must name a PresentType member and value must be sent; id alone falls back to 0.
		return new PresentData { Type = (PresentType)Enum.Parse(typeof(PresentType), (string)present["type"]), Id = (int?)present["id"] ?? 0, Resource = (string)present["resource"], Value = (long)present["value"] };
	}

	/// <summary>
	/// proposalId, type, proposal and fullMoney are required, the rest fall back to 0 or false.
	/// FinishTime keeps the raw finishTime seconds, while EndTime adds them to Time.time for
	/// counting down.
	/// </summary>
	private static ProposalData ReadProposal(JObject proposal)
	{
		ProposalData data = new ProposalData
		{
			ProposalId = (long)proposal["proposalId"],
			Type = (ProposalType)Enum.Parse(typeof(ProposalType), (string)proposal["type"]),
			Proposal = (float)proposal["proposal"],
			ProductId = (string)proposal["productId"],
			FullMoney = (long)proposal["fullMoney"],
			AdditionalPercentage = (float?)proposal["additionalPercentage"] ?? 0,
			AdditionalMoney = (float?)proposal["additionalMoney"] ?? 0,
			ImgUrl = (string)proposal["imgUrl"],
			FinishTime = (long?)proposal["finishTime"] ?? 0,
			EndTime = UnityEngine.Time.time + ((long?)proposal["finishTime"] ?? 0),
			Taken = (bool?)proposal["taken"] ?? false
		};
		// Titles are copied key by key from the titles object, with the keys as the server sends
		// them.
		foreach (JProperty title in (proposal["titles"] as JObject ?? new JObject()).Properties())
		{
			data.Titles[title.Name] = (string)title.Value;
		}
		foreach (JToken present in proposal["presents"] ?? new JArray())
		{
			data.Presents.List.Add(ReadPresent(present));
		}
		return data;
	}

	/// <summary>Sets the VIP points and level to what the server sent.</summary>
	public void ReadVip(JObject answer)
	{
		// An answer without vipPoints leaves both values alone; with it, vipLevel must be sent
		// too, since it is cast without a fallback.
		if (answer["vipPoints"] != null)
		{
			User.VipPoints = (int)answer["vipPoints"];
			User.VipStatusData.Id = (int)answer["vipLevel"];
		}
	}

	/// <summary>Sets the active boosts to the list the server sent, each with its seconds left.</summary>
	public void ReadBoosts(JArray boosts)
	{
		User.Boosts.Clear();
		foreach (JObject boost in boosts ?? new JArray())
		{
			// time is seconds left; EndTime puts it on Time.time's clock.
			User.Boosts.Add(new BoostData { Type = (BoostType)Enum.Parse(typeof(BoostType), (string)boost["type"]), EndTime = UnityEngine.Time.time + (int)boost["time"] });
		}
		// Raised on every call, even for an empty or unchanged list, including the call from
		// Game's constructor.
		BoostsChanged?.Invoke();
	}

	/// <summary>Sets the user's armors to the list the server sent.</summary>
	public void ReadArmors(JArray armors)
	{
		User.Armors.Clear();
		foreach (JObject armor in armors ?? new JArray())
		{
			// The class is read by CraftManager's static ReadClass; global:: picks the type over
			// Game's property of that name.
			ArmorData data = new ArmorData { Key = (long)armor["key"], Id = (int)armor["id"], Equipped = (bool)armor["equipped"], ClassType = global::CraftManager.ReadClass(armor["class"]) };
			foreach (JObject jewel in armor["jewels"] ?? new JArray())
			{
				// Jewels are keyed by slot, each with Count 1; a repeated slot keeps the last
				// jewel.
				data.Jewels[(int)jewel["slot"]] = new JewelData { Id = (int)jewel["id"], ClassType = global::CraftManager.ReadClass(jewel["class"]), Count = 1 };
			}
			User.Armors.Add(data);
		}
		HeroChanged?.Invoke();
	}

	/// <summary>Sets the city's hero to what the server sent; a level passed raises HeroLevelPassed.</summary>
	public void ReadHero(CityData city, JObject hero)
	{
		// A null hero changes nothing and raises no event.
		if (hero != null)
		{
			// before is 0 for a city with no hero yet, so a first read never raises
			// HeroLevelPassed.
			int before = city.Hero == null ? 0 : city.Hero.Level;
			// An existing hero is updated in place, so references already held to it see the new
			// values.
			city.Hero = city.Hero ?? new HeroData();
			city.Hero.Name = (string)hero["name"];
			city.Hero.Level = (int)hero["level"];
			city.Hero.Xp = (long?)hero["experience"] ?? 0;
			city.Hero.SpellPower = (long?)hero["spellPower"] ?? 0;
			city.Hero.SpellPowerMax = (long?)hero["spellPowerMax"] ?? Dictionary.MaxSpellPower;
			city.Hero.SpellPowerRestoreEndTime = UnityEngine.Time.time + ((float?)hero["spellPowerRestoreTime"] ?? 0);
			city.Hero.OnMarch = (bool?)hero["onMarch"] ?? false;
			city.Hero.SkinId = (int?)hero["skinId"] ?? 0;
			city.Hero.SkillPoints = (int?)hero["skillPoints"] ?? 0;
			city.Hero.MonsterPoints = (int?)hero["monsterPoints"] ?? 0;
			// Skills are cleared and refilled, so a skill missing from the answer is gone.
			city.Hero.Skills.Clear();
			foreach (JObject skill in hero["skills"] ?? new JArray())
			{
				city.Hero.Skills[(int)skill["skillId"]] = (int)skill["level"];
			}
			HeroChanged?.Invoke();
			// Example: level 4 read as 5 raises HeroLevelPassed with 4; a jump from 4 to 6 passes
			// 5, the new level minus one.
			if (before > 0 && city.Hero.Level > before)
			{
				HeroLevelPassed?.Invoke(city.Hero.Level - 1);
			}
		}
	}

	/// <summary>Sets the user's items and the city's resources to what an answer sent.</summary>
	public void ReadCredit(JObject answer)
	{
		// A missing items key casts to null and ReadItems then empties the items; cityId and
		// resources must be present.
		ReadItems((JArray)answer["items"]);
		ReadResources((long)answer["cityId"], (JObject)answer["resources"]);
	}

	/// <summary>Sets the city's resources to what the server sent.</summary>
	public void ReadResources(long cityId, JObject resources)
	{
		CityData city = User.GetCity(cityId);
		// Only the resources sent are overwritten; others keep their values, unlike the Read
		// methods that clear first.
		foreach (JProperty resource in resources.Properties())
		{
			city.Resources[resource.Name] = (long)resource.Value;
		}
		ResourcesChanged?.Invoke();
	}

	/// <summary>Sets the works to the list the server sent; each entry's key is under the name given.</summary>
	public static void ReadWorks(JArray works, List<WorkData> read, string key)
	{
		read.Clear();
		foreach (JObject work in works ?? new JArray())
		{
			// Time keeps the seconds left as sent and EndTime adds Time.time, e.g. time 60 at
			// Time.time 10 gives EndTime 70.
			read.Add(new WorkData { Key = (long)work[key], Level = (int)work["level"], Time = (int)work["time"], EndTime = UnityEngine.Time.time + (int)work["time"] });
		}
	}

	/// <summary>
	/// Reads one city from the login state; resources, buildings, skin.grid and each incoming
	/// march's units must be present, since they are iterated without a fallback.
	/// </summary>
	private CityData ReadCity(JObject state)
	{
		JObject point = (JObject)state["point"];
		CityData city = new CityData
		{
			Id = (long)state["id"],
			Name = (string)state["name"],
			Point = new Point((int)point["x"], (int)point["y"], (int)point["z"])
		};
		foreach (JProperty resource in ((JObject)state["resources"]).Properties())
		{
			city.Resources[resource.Name] = (long)resource.Value;
		}
		foreach (JObject building in state["buildings"])
		{
			BuildingData data = new BuildingData { CityId = city.Id };
			// CityId is set before BuildingManager.Read fills the rest; the Key it reads becomes
			// the index in city.Buildings, so a repeated key keeps the last building.
			BuildingManager.Read(data, building);
			city.Buildings[data.Key] = data;
		}
		foreach (JObject place in state["skin"]["grid"])
		{
			city.Skin.Grid[(int)place["placementId"]] = new Point((int)place["x"], (int)place["y"]);
		}
		MarchManager.Read(city, state);
		ReadWorks(state["buildQueue"] as JArray, city.BuildQueue, "key");
		foreach (JProperty resource in (state["protectedResources"] as JObject ?? new JObject()).Properties())
		{
			city.ProtectedResources[resource.Name] = (long)resource.Value;
		}
		foreach (JObject march in state["incomingMarches"] ?? new JArray())
		{
			// arrival is seconds left, turned into an end time on Time.time's clock.
			IncomingMarchData incoming = new IncomingMarchData { Id = (long)march["id"], Player = (string)march["player"], Type = (string)march["type"], Arrival = UnityEngine.Time.time + (int)march["arrival"] };
			foreach (JObject unit in march["units"])
			{
				incoming.Units[(int)unit["unitId"]] = (int)unit["count"];
			}
			city.IncomingMarches.Add(incoming);
		}
		// ReadHero may raise HeroChanged while this city is not yet in User.Cities; it is added
		// only after ReadCity returns.
		ReadHero(city, state["hero"] as JObject);
		// The ?. yields 0 when production or its food is missing.
		city.FoodProduction = (long?)state["production"]?["food"] ?? 0;
		UnitsManager.Read(city, state);
		UnitsManager.ReadHospital(city, state);
		return city;
	}
}
