/*
 * Reads battle reports out of server mail JSON and lists them from the mails MailManager holds.
 * Read turns a report object into a ReportMailData with its mail kind, both battle sides, loot,
 * monster and presents, and ReadParty builds each side, recursing into reinforcements. The manager
 * keeps the Game only to reach MailManager and MarchManager; Game sets MailManager last in its
 * constructor, so reports can be listed only once Game is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using Newtonsoft.Json.Linq;

/// <summary>The reports among the user's mails: a mail with a "report" object reads as a ReportMailData.</summary>
public class ReportManager
{
	private readonly Game _game;

	public ReportManager(Game game)
	{
		_game = game;
	}

	/// <summary>The reports, newest first.</summary>
	public List<ReportMailData> GetReports()
	{
		// Sorts a new list by Time descending; the mail list itself keeps its order.
		List<ReportMailData> reports = _game.MailManager.Mails.OfType<ReportMailData>().ToList();
		reports.Sort((a, b) => b.Time.CompareTo(a.Time));
		return reports;
	}

	/// <summary>How many warriors the party sent, and how many of them it lost.</summary>
	public static int Total(BattlePartyData party, bool lost = false)
	{
		// With lost set each unit adds Count minus Survived; e.g. units of 10 and 5 with 7 and 5
		// surviving give 15 sent and 3 lost.
		return party.Units.List.Sum(u => lost ? u.Count - u.Survived : u.Count);
	}

	/// <summary>A report as the server sends it; the mail's own fields are the mail manager's to read.</summary>
	public ReportMailData Read(JObject report)
	{
		// type must name a BattleMailType member; victory defaults to false, attacker to true and
		// locationType to City.
		BattleMailType type = (BattleMailType)Enum.Parse(typeof(BattleMailType), (string)report["type"]);
		bool victory = (bool?)report["victory"] ?? false;
		ReportMailData data = new ReportMailData
		{
			Type = KindOf(type, victory),
			Battle = new BattleData { Type = type, Victory = victory },
			IsAttacker = (bool?)report["attacker"] ?? true,
			Point = ReadPoint(report["point"]),
			LocationType = (LocationType)Enum.Parse(typeof(LocationType), (string)report["locationType"] ?? "City")
		};
		// Both sides get the report point as the fallback for a side that sends none.
		data.Battle.Attacker = ReadParty(report["attackerParty"], data.Point);
		data.Battle.Defender = ReadParty(report["defenderParty"], data.Point);
		// Every ResourceType is looked up under DetailResourcesStatistics.ResourceName; only
		// positive amounts go into the loot, so a missing or zero resource leaves no entry.
		foreach (ResourceType resource in Enum.GetValues(typeof(ResourceType)))
		{
			long value = (long?)report["resources"]?[DetailResourcesStatistics.ResourceName(resource)] ?? 0;
			if (value > 0)
			{
				data.Loot.Resources[resource] = value;
			}
		}
		data.Loot.AttacksCount = (int?)report["attacks"] ?? 0;
		if (report["monster"] is JObject monster)
		{
			data.Monster = new MonsterData { Level = (int)monster["level"], Hp = (int)monster["hp"], HpLost = (int)monster["hpLost"], HeroSpellPower = (long?)monster["heroSpellPower"] ?? 0, HitsSpellPower = (long?)monster["hitsSpellPower"] ?? 0 };
		}
		foreach (JToken present in report["presents"] ?? new JArray())
		{
			data.Presents.List.Add(Game.ReadPresent(present));
		}
		return data;
	}

	/// <summary>
	/// Monster attacks split on victory; any type not listed reads as a player battle.
	/// </summary>
	private static MailType KindOf(BattleMailType type, bool victory)
	{
		switch (type)
		{
			case BattleMailType.Spy:
				return MailType.Spy;
			case BattleMailType.Resource_collect:
				return MailType.ResourceGain;
			case BattleMailType.Resources_come:
				return MailType.ResourcesCome;
			case BattleMailType.Monster_attack:
				return victory ? MailType.MonsterAttack : MailType.MonsterAttackFail;
			default:
				return MailType.Player;
		}
	}

	/// <summary>A side: its player, alliance and place (the report's where it has none), power, hero, warriors and reinforcements.</summary>
	private BattlePartyData ReadParty(JToken party, Point point)
	{
		// A missing party reads as an empty object, so the side gets id 0, an empty name, power 0
		// and no alliance or hero.
		party = party ?? new JObject();
		JObject alliance = party["alliance"] as JObject;
		BattlePartyData data = new BattlePartyData
		{
			User = new ReportUserData
			{
				Id = (long?)party["userId"] ?? 0,
				Name = (string)party["name"] ?? string.Empty,
				Alliance = alliance == null ? null : new AllianceData { Id = (long)alliance["id"], Name = (string)alliance["name"], Tag = (string)alliance["tag"], Gerb = (string)alliance["gerb"] ?? "0;0;0;0" },
				Location = new LocationData { Point = ReadPoint(party["point"]) ?? point }
			},
			Power = (long?)party["power"] ?? 0,
			ReceivePower = (long?)party["receivePower"] ?? 0
		};
		if (party["hero"] is JObject hero)
		{
			data.Hero = new BattleHeroData { Name = (string)hero["name"], Level = (int)hero["level"], Xp = (long)hero["xp"], ReceiveXp = (long?)hero["receiveXp"] ?? 0 };
		}
		_game.MarchManager.ReadUnits(party["units"], data.Units.List);
		foreach (JToken reinforcement in party["reinforcements"] ?? new JArray())
		{
			// Reinforcements are read recursively with the report's point, not this side's.
			data.Reinforcements.Add(ReadParty(reinforcement, point));
		}
		return data;
	}

	private static Point ReadPoint(JToken point)
	{
		// Returns null when no point is sent, which lets ReadParty fall back with ??.
		return point == null ? null : new Point((int)point["x"], (int)point["y"], (int)point["z"]);
	}
}
