using System;
using System.Collections.Generic;
using Data;

/// <summary>A player's party in an assault: its hero and warriors, and when it reaches the assault's gathering.</summary>
public class AssaultPartyData
{
	public long UserId { get; set; }

	public string Name { get; set; }

	/// <summary>The hero leading it, or null.</summary>
	public HeroData Hero { get; set; }

	public List<UnitData> Units { get; } = new List<UnitData>();

	/// <summary>The seconds the server gives until it arrives.</summary>
	public int Time { get; set; }

	/// <summary>The game time it arrives at.</summary>
	public float ArrivalTime { get; set; }

	public float RemainingTime
	{
		get { return Math.Max(0f, ArrivalTime - UnityEngine.Time.time); }
	}

	public int UnitCount
	{
		get { return DataHelper.GetUnitsCount(Units); }
	}
}
