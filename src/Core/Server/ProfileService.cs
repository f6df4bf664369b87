using System;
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
		JObject point = (JObject)answer["point"];
		UserData user = new UserData { Id = (long)answer["id"], Name = (string)answer["name"], Avatar = (string)answer["avatar"], Power = (long?)answer["power"] ?? 0 };
		if (answer["alliance"] is JObject alliance)
		{
			user.Alliance = Game.ReadAlliance(alliance);
		}
		return new UserStatistic
		{
			User = user,
			CityName = (string)answer["city"],
			Point = new Point((int)point["x"], (int)point["y"], (int)point["z"]),
			HeroLevel = (int?)answer["heroLevel"] ?? 0,
			LastVisit = (double?)answer["lastVisit"] ?? 0
		};
	}

	/// <summary>Saves the name and avatar of a new account; the account is then acquainted.</summary>
	public bool Acquaint(string name, string avatar)
	{
		JObject answer = _server.Post("profile/acquaint", new JObject { ["name"] = name, ["avatar"] = avatar });
		if (answer == null)
		{
			return false;
		}
		CoreBase.Game.User.Name = (string)answer["name"];
		CoreBase.Game.User.Avatar = (string)answer["avatar"];
		CoreBase.Game.User.Acquainted = true;
		Acquainted?.Invoke();
		return true;
	}
}
