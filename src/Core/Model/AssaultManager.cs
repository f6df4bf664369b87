using System;
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;
using Newtonsoft.Json.Linq;

/// <summary>The assaults of the user's alliance.</summary>
public class AssaultManager
{
	private readonly Game _game;

	public AssaultManager(Game game)
	{
		_game = game;
	}

	/// <summary>Raised when the assaults, their parties or their slots change.</summary>
	public event Action AssaultsChanged;

	public List<AssaultData> Assaults { get; } = new List<AssaultData>();

	/// <summary>
	/// Sets the assaults to those of the user's alliance the server sent; a start or an arrival whose
	/// seconds the server kept keeps its game time.
	/// </summary>
	public void Read(JArray assaults)
	{
		List<AssaultData> before = new List<AssaultData>(Assaults);
		Assaults.Clear();
		long allianceId = _game.User.Alliance == null ? 0 : _game.User.Alliance.Id;
		float now = UnityEngine.Time.time;
		foreach (JObject assault in assaults ?? new JArray())
		{
			if ((long)assault["allianceId"] != allianceId)
			{
				continue;
			}
			AssaultData data = new AssaultData
			{
				Id = (long)assault["id"],
				Target = (string)assault["target"],
				LeaderId = (long)assault["leaderId"],
				Status = (AssaultStatus)Enum.Parse(typeof(AssaultStatus), (string)assault["status"]),
				Slots = (int)assault["slots"],
				MaxMarches = (int)assault["openSlots"],
				MaxUnits = (int)assault["maxUnits"],
				Time = (int)assault["time"]
			};
			AssaultData was = before.Find(a => a.Id == data.Id);
			data.StartTime = was != null && was.Time == data.Time ? was.StartTime : now + data.Time;
			foreach (JObject party in assault["parties"] ?? new JArray())
			{
				AssaultPartyData read = new AssaultPartyData { UserId = (long)party["userId"], Name = (string)party["name"], Hero = MarchManager.ReadHero(party["hero"]), Time = (int)party["time"] };
				_game.MarchManager.ReadUnits(party["units"], read.Units);
				AssaultPartyData old = was == null ? null : was.Parties.Find(p => p.UserId == read.UserId);
				read.ArrivalTime = old != null && old.Time == read.Time ? old.ArrivalTime : now + read.Time;
				data.Parties.Add(read);
			}
			foreach (JObject requirement in assault["requirements"] ?? new JArray())
			{
				data.Requirements.Add(new Requirement { BuildingId = (int)requirement["buildingId"], Level = (int)requirement["level"] });
			}
			Assaults.Add(data);
		}
		AssaultsChanged?.Invoke();
	}
}
