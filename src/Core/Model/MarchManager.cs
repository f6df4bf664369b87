using System;
using System.Collections.Generic;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using Newtonsoft.Json.Linq;

/// <summary>The marches of the user's cities, and the reinforcements they host and send.</summary>
public class MarchManager
{
	private readonly Game _game;

	public MarchManager(Game game)
	{
		_game = game;
	}

	/// <summary>Raised when a city's marches change.</summary>
	public event Action MarchesChanged;

	/// <summary>Raised when the reinforcements a city hosts or sent change.</summary>
	public event Action ReinforcementsChanged;

	/// <summary>A hero as a party or a reinforcement shows it, or null.</summary>
	public static HeroData ReadHero(JToken hero)
	{
		return hero == null || hero.Type == JTokenType.Null ? null : new HeroData { Name = (string)hero["name"], Level = (int)hero["level"] };
	}

	/// <summary>
	/// Sets the city's marches and reinforcements to what the server sent; the end of a march's new
	/// way (out, or home) is awaited.
	/// </summary>
	public void Read(CityData city, JToken state)
	{
		List<MarchData> before = new List<MarchData>(city.Marches);
		city.Marches.Clear();
		foreach (JObject march in state["marches"] ?? new JArray())
		{
			MarchData data = new MarchData
			{
				Id = (long)march["id"],
				CityId = city.Id,
				IsOut = (string)march["type"] == "out",
				Type = (MarchType)Enum.Parse(typeof(MarchType), (string)march["marchType"]),
				IsAssault = (bool?)march["assault"] ?? false,
				Target = (string)march["target"],
				Walkers = (int)march["walkers"],
				Time = (int)march["total"],
				EndTime = UnityEngine.Time.time + (int)march["time"]
			};
			ReadUnits(march["units"], data.Units);
			MarchData was = before.Find(m => m.Id == data.Id && m.IsOut == data.IsOut);
			if (was == null)
			{
				AwaitMarch(city, data);
			}
			else
			{
				data.EndTime = was.EndTime;
			}
			city.Marches.Add(data);
		}
		ReadReinforcements(city, state["reinforcements"], city.Reinforcements);
		ReadReinforcements(city, state["sentReinforcements"], city.SentReinforcements);
		MarchesChanged?.Invoke();
		ReinforcementsChanged?.Invoke();
	}

	/// <summary>Reads warriors as the server sends them: the unit, how many, and how many came through a fight (all, before one).</summary>
	public void ReadUnits(JToken units, List<UnitData> read)
	{
		foreach (JObject unit in units ?? new JArray())
		{
			int count = (int)unit["count"];
			UnitId id = (UnitId)(int)unit["unitId"];
			read.Add(new UnitData { Id = id, Count = count, Survived = (int?)unit["survived"] ?? count, Unit = _game.Dictionary.Units[id] });
		}
	}

	private void ReadReinforcements(CityData city, JToken reinforcements, List<ReinforceData> read)
	{
		read.Clear();
		foreach (JObject reinforcement in reinforcements ?? new JArray())
		{
			ReinforceData data = new ReinforceData { Id = (long)reinforcement["id"], CityId = city.Id, Player = (string)reinforcement["player"], City = (string)reinforcement["city"], Hero = ReadHero(reinforcement["hero"]) };
			ReadUnits(reinforcement["units"], data.Units);
			JObject battle = reinforcement["battle"] as JObject;
			if (battle != null)
			{
				data.Battle = new BattleData { Type = (BattleMailType)Enum.Parse(typeof(BattleMailType), (string)battle["type"]), Victory = (bool)battle["victory"] };
				data.BattleParty = new BattlePartyData();
				JObject hero = battle["hero"] as JObject;
				if (hero != null)
				{
					data.BattleParty.Hero = new BattleHeroData { Xp = (long)hero["xp"], ReceiveXp = (long)hero["receiveXp"] };
				}
				ReadUnits(battle["units"], data.BattleParty.Units.List);
			}
			read.Add(data);
		}
	}

	/// <summary>Ends the march's way at its end time, unless it turned before.</summary>
	private static void AwaitMarch(CityData city, MarchData march)
	{
		if (!CoreBase.Instance)
		{
			return;
		}
		Helper.Wait(march.EndTime - UnityEngine.Time.time, () =>
		{
			MarchData current = city.Marches.Find(m => m.Id == march.Id);
			if (current != null && current.IsOut == march.IsOut && current.EndTime <= march.EndTime)
			{
				CoreBase.Server.March.Finish(city.Id, march.Id);
			}
		});
	}
}
