using System;
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;

/// <summary>
/// An assault of the user's alliance: its target and leader, the parties in its slots, the warriors
/// it gathers at most, what a city needs to join, and when it starts.
/// </summary>
public class AssaultData
{
	public long Id { get; set; }

	public string Target { get; set; }

	public long LeaderId { get; set; }

	public AssaultStatus Status { get; set; }

	/// <summary>All its slots; those past the open ones are blocked until unlocked.</summary>
	public int Slots { get; set; }

	/// <summary>The slots open for a party.</summary>
	public int MaxMarches { get; set; }

	public int CurrentMarches
	{
		get { return Parties.Count; }
	}

	public int MaxUnits { get; set; }

	public int CurrentUnits
	{
		get
		{
			int count = 0;
			foreach (AssaultPartyData party in Parties)
			{
				count += party.UnitCount;
			}
			return count;
		}
	}

	/// <summary>The seconds the server gives until it starts.</summary>
	public int Time { get; set; }

	/// <summary>The game time it starts at.</summary>
	public float StartTime { get; set; }

	public float RemainingTime
	{
		get { return Math.Max(0f, StartTime - UnityEngine.Time.time); }
	}

	public List<AssaultPartyData> Parties { get; } = new List<AssaultPartyData>();

	/// <summary>The buildings a city needs to join it.</summary>
	public List<Requirement> Requirements { get; } = new List<Requirement>();

	/// <summary>The user's party, or null.</summary>
	public AssaultPartyData UserParty
	{
		get { return Parties.Find(p => p.UserId == CoreBase.Game.User.Id); }
	}

	/// <summary>Whether the city has the buildings the assault needs.</summary>
	public bool RequirementsMet(CityData city)
	{
		return Requirements.TrueForAll(r => DataHelper.IsRequirementMet(city, r));
	}
}
