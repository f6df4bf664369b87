// The game server stand-in: competitions (the list, and the award of the user's place in a finished one, credited once).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace GameServer
{
	public sealed partial class StateServer
	{
		private JToken Competitions()
		{
			return new JObject { ["competitions"] = State["competitions"]?.DeepClone() ?? new JArray() };
		}

		private JToken TakeCompetitionAward(JObject body)
		{
			JObject competition = Find(State["competitions"], "id", Number(body, "competitionId")) ?? throw new InvalidOperationException("no such competition");
			if (competition.Value<long>("endIn") > 0)
			{
				throw new InvalidOperationException("competition not finished");
			}
			if (competition.Value<bool>("awardTaken"))
			{
				throw new InvalidOperationException("award already taken");
			}
			JObject user = User();
			long memberId = competition.Value<string>("type") == "ClansTournament" ? user.Value<long>("allianceId") : user.Value<long>("id");
			if (memberId == 0)
			{
				throw new InvalidOperationException("not in an alliance");
			}
			long place = Place(competition["members"], memberId);
			JObject award = place == 0 ? null : Find(competition["awards"], "place", place);
			if (award == null)
			{
				throw new InvalidOperationException("no award for the place");
			}
			JObject city = CurrentCity();
			CreditPresents(city, award["presents"]);
			competition["awardTaken"] = true;
			JObject answer = Items(city);
			answer["competitions"] = State["competitions"].DeepClone();
			return answer;
		}

		/// <summary>The member's place in the rating by points, most first (equal points keep their order), from 1; 0 where it is not in it.</summary>
		private static long Place(JToken members, long memberId)
		{
			List<JToken> rating = (members as JArray ?? new JArray()).OrderByDescending(m => m.Value<long>("points")).ToList();
			return rating.FindIndex(m => m.Value<long>("id") == memberId) + 1;
		}
	}
}
