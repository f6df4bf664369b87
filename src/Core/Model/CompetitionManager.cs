using System;
using System.Collections.Generic;
using System.Linq;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using Newtonsoft.Json.Linq;

/// <summary>The competitions the server runs: their ratings by points, the user's place, and taking a finished one's award.</summary>
public class CompetitionManager
{
	private readonly Game _game;

	public CompetitionManager(Game game)
	{
		_game = game;
	}

	/// <summary>Raised when the competitions are read.</summary>
	public event Action CompetitionsChanged;

	public List<CompetitionData> Competitions { get; } = new List<CompetitionData>();

	/// <summary>Sets the competitions to the list the server sent, their ratings ordered by points; one read before keeps its object and its times.</summary>
	public void Read(JArray competitions)
	{
		List<CompetitionData> read = new List<CompetitionData>();
		foreach (JObject entry in competitions ?? new JArray())
		{
			long id = (long)entry["id"];
			CompetitionData competition = Competitions.Find(c => c.Id == id) ?? new CompetitionData
			{
				Id = id,
				StartTime = UnityEngine.Time.time + ((float?)entry["startIn"] ?? 0),
				EndTime = UnityEngine.Time.time + ((float?)entry["endIn"] ?? 0)
			};
			competition.Type = (CompetitionsType)Enum.Parse(typeof(CompetitionsType), (string)entry["type"]);
			competition.NameId = (int?)entry["nameId"] ?? 0;
			competition.IsSpecial = (bool?)entry["special"] ?? false;
			competition.League = (CompetitionLeagueType)((int?)entry["league"] ?? 0);
			competition.AwardTaken = (bool?)entry["awardTaken"] ?? false;
			competition.Rules.Clear();
			foreach (JToken rule in entry["rules"] ?? new JArray())
			{
				competition.Rules[(CompetitionRuleType)(int)rule["type"]] = (long)rule["points"];
			}
			ReadRating(competition.Members, entry["members"] as JArray);
			ReadRating(competition.AllianceMembers, entry["allianceMembers"] as JArray);
			competition.Awards.Clear();
			foreach (JToken award in entry["awards"] ?? new JArray())
			{
				PresentsData presents = new PresentsData();
				foreach (JToken present in award["presents"] ?? new JArray())
				{
					presents.List.Add(Game.ReadPresent(present));
				}
				competition.Awards[(int)award["place"]] = presents;
			}
			read.Add(competition);
		}
		Competitions.Clear();
		Competitions.AddRange(read);
		CompetitionsChanged?.Invoke();
	}

	/// <summary>Whether the member stands for the user: the user's clan in a clans tournament, the user in a personal one.</summary>
	public bool IsUser(CompetitionMemberData member, CompetitionsType type)
	{
		if (type == CompetitionsType.ClansTournament)
		{
			return _game.User.Alliance != null && _game.User.Alliance.Id == member.Id;
		}
		return _game.User.Id == member.Id;
	}

	/// <summary>The user's (or the user's clan's) entry of the rating, or null where it has no points.</summary>
	public CompetitionMemberData GetUserMember(CompetitionData competition)
	{
		return competition.Members.Find(m => IsUser(m, competition.Type));
	}

	/// <summary>The user's clan's members by their points in the clans tournament, most first.</summary>
	public List<CompetitionMemberData> GetAllianceRating(CompetitionData competition)
	{
		List<CompetitionMemberData> rating = new List<CompetitionMemberData>();
		foreach (AllianceMemberData member in _game.User.Alliance.Members)
		{
			CompetitionMemberData scored = competition.AllianceMembers.Find(m => m.Id == member.Id);
			rating.Add(new CompetitionMemberData { Id = member.Id, Name = member.Name, Points = scored == null ? 0 : scored.Points, KingdomId = scored == null ? 0 : scored.KingdomId });
		}
		Rank(rating);
		return rating;
	}

	/// <summary>The award of the place, or null where the place has none.</summary>
	public static PresentsData GetAward(CompetitionData competition, int place)
	{
		PresentsData award;
		return competition.Awards.TryGetValue(place, out award) ? award : null;
	}

	/// <summary>Whether the competition ended with an award for the user's place that is still to take.</summary>
	public bool CanTakeAward(CompetitionData competition)
	{
		CompetitionMemberData member = GetUserMember(competition);
		return competition.IsEnded && !competition.AwardTaken && member != null && GetAward(competition, member.Place) != null;
	}

	/// <summary>Takes the award of the user's place on the server, true when taken; a clans tournament without a clan, a running one, one without an award for the place or one taken already is refused with its message.</summary>
	public bool TakeAward(CompetitionData competition)
	{
		if (competition.Type == CompetitionsType.ClansTournament && _game.User.Alliance == null)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.DailyCompetitions_Dialog.ToParticipateInThisKindOfCompetitionYouHaveToJoinClan, null, null);
			return false;
		}
		if (!CanTakeAward(competition))
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.ImpossibleAction, null, null);
			return false;
		}
		return CoreBase.Server.Competition.TakeAward(competition.Id);
	}

	public static string GetName(CompetitionData competition)
	{
		return Language.DailyCompetitions_Dialog.TasksForCompetitionName[competition.NameId];
	}

	public static string GetTypeCaption(CompetitionsType type)
	{
		return type == CompetitionsType.ClansTournament ? Language.DailyCompetitions_Dialog.Clan : Language.DailyCompetitions_Dialog.Personal;
	}

	public static string GetStatus(CompetitionData competition)
	{
		if (competition.IsEnded)
		{
			return Language.DailyCompetitions_Dialog.Ended;
		}
		return competition.IsStarted ? Language.DailyCompetitions_Dialog.Active : Language.DailyCompetitions_Dialog.Upcoming;
	}

	/// <summary>What the time tells: till its end, till its start, or that it is over.</summary>
	public static string GetTimeCaption(CompetitionData competition)
	{
		if (competition.IsEnded)
		{
			return Language.DailyCompetitions_Dialog.CompetitionCompleted;
		}
		return competition.IsStarted ? Language.DailyCompetitions_Dialog.TillEndOfCompetitionLeft : Language.DailyCompetitions_Dialog.CompetitionWillStartIn;
	}

	/// <summary>The time till its end, or till its start where it is to come; empty once over.</summary>
	public static string GetTimeLeft(CompetitionData competition)
	{
		if (competition.IsEnded)
		{
			return string.Empty;
		}
		float until = competition.IsStarted ? competition.EndTime : competition.StartTime;
		return Helper.SecondsToString(until - UnityEngine.Time.time);
	}

	private static void ReadRating(List<CompetitionMemberData> rating, JArray members)
	{
		rating.Clear();
		foreach (JToken member in members ?? new JArray())
		{
			rating.Add(new CompetitionMemberData { Id = (long)member["id"], Name = (string)member["name"], Points = (long)member["points"], KingdomId = (int?)member["kingdomId"] ?? 0 });
		}
		Rank(rating);
	}

	/// <summary>Orders the members by points, most first (equal points keep their order), and numbers their places from 1.</summary>
	private static void Rank(List<CompetitionMemberData> rating)
	{
		List<CompetitionMemberData> ordered = rating.OrderByDescending(m => m.Points).ToList();
		rating.Clear();
		rating.AddRange(ordered);
		for (int i = 0; i < rating.Count; i++)
		{
			rating[i].Place = i + 1;
		}
	}
}
