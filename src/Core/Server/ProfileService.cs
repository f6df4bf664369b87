/*
 * Fetches another player's profile and saves the new account's name and avatar. Get builds a
 * UserStatistic from the answer, with defaults for the optional fields. Acquaint copies the saved
 * values into CoreBase.Game.User, marks it acquainted and raises Acquainted.
 */
using System;
using Braredex.Vikings.Server.API;
using Data;
using Newtonsoft.Json.Linq;

public class ProfileService
{
	private readonly Server _server;

	public ProfileService(Server server)
	{
		_server = server;
	}

	/// <summary>Raised when the name and avatar chosen on getting acquainted are saved.</summary>
	public event Action Acquainted;

	/// <summary>The player's profile, or null when the server refuses it.</summary>
	public UserStatistic Get(long userId)
	{
		JObject answer = _server.Post("profile/get", new JObject { ["userId"] = userId });
		if (answer == null)
		{
			return null;
		}
		// The point object is read without a check, and its x, y and z become the Point.
		JObject point = (JObject)answer["point"];
		// A missing or null power becomes 0 through the nullable cast; heroLevel and lastVisit
		// below work the same way.
		UserData user = new UserData { Id = (long)answer["id"], Name = (string)answer["name"], Avatar = (string)answer["avatar"], Power = (long?)answer["power"] ?? 0 };
		// An alliance is read only when the answer holds an object there.
		if (answer["alliance"] is JObject alliance)
		{
			user.Alliance = Game.ReadAlliance(alliance);
		}
		UserStatistic statistic = new UserStatistic
		{
			User = user,
			CityName = (string)answer["city"],
			Point = new Point((int)point["x"], (int)point["y"], (int)point["z"]),
			HeroLevel = (int?)answer["heroLevel"] ?? 0,
			LastVisit = (double?)answer["lastVisit"] ?? 0,
			Hero = MarchManager.ReadHero(answer["hero"])
		};
		// A missing armors array is read as empty.
		foreach (JObject armor in answer["armors"] ?? new JArray())
		{
			statistic.Armors.Add(new ArmorData { Key = (long)armor["key"], Id = (int)armor["id"], Equipped = (bool)armor["equipped"], ClassType = CraftManager.ReadClass(armor["class"]) });
		}
		foreach (JProperty counter in (answer["statistics"] as JObject ?? new JObject()).Properties())
		{
			// Each statistic's key must be a StatisticType name, because Enum.Parse throws
			// ArgumentException for an unknown one.
			statistic.Statistics[(StatisticType)Enum.Parse(typeof(StatisticType), counter.Name)] = (long)counter.Value;
		}
		return statistic;
	}

	/// <summary>Saves the name and avatar of a new account; the account is then acquainted.</summary>
	public bool Acquaint(string name, string avatar)
	{
		JObject answer = _server.Post("profile/acquaint", new JObject { ["name"] = name, ["avatar"] = avatar });
		if (answer == null)
		{
			return false;
		}
		// Name and avatar come from the answer, and the flag is set before the event fires, so
		// handlers see the acquainted user.
		CoreBase.Game.User.Name = (string)answer["name"];
		CoreBase.Game.User.Avatar = (string)answer["avatar"];
		CoreBase.Game.User.Acquainted = true;
		Acquainted?.Invoke();
		return true;
	}
}
