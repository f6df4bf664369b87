using System.Collections.Generic;
using Data;
using UnityEngine;

namespace Braredex.Vikings.Server.API.Dictionary
{
	/// <summary>A competition: its kind, tasks, league, time, rating by points and the award of each place.</summary>
	public class CompetitionData
	{
		public long Id { get; set; }

		public CompetitionsType Type { get; set; }

		/// <summary>Indexes the competition names.</summary>
		public int NameId { get; set; }

		/// <summary>Its own look in the list.</summary>
		public bool IsSpecial { get; set; }

		/// <summary>The user's league.</summary>
		public CompetitionLeagueType League { get; set; }

		/// <summary>The points each task gives.</summary>
		public Dictionary<CompetitionRuleType, long> Rules { get; } = new Dictionary<CompetitionRuleType, long>();

		/// <summary>The game time it starts at.</summary>
		public float StartTime { get; set; }

		/// <summary>The game time it ends at.</summary>
		public float EndTime { get; set; }

		/// <summary>The rating: jarls, or clans in a clans tournament, most points first.</summary>
		public List<CompetitionMemberData> Members { get; } = new List<CompetitionMemberData>();

		/// <summary>The points of the user's clan's members in a clans tournament.</summary>
		public List<CompetitionMemberData> AllianceMembers { get; } = new List<CompetitionMemberData>();

		/// <summary>The award of each place, by place.</summary>
		public Dictionary<int, PresentsData> Awards { get; } = new Dictionary<int, PresentsData>();

		/// <summary>Whether the user took the award of this finished competition.</summary>
		public bool AwardTaken { get; set; }

		public bool IsStarted
		{
			get { return Time.time >= StartTime; }
		}

		public bool IsEnded
		{
			get { return Time.time >= EndTime; }
		}
	}
}
