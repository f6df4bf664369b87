using Newtonsoft.Json.Linq;

/// <summary>The hero's requests: skills, armors, name and look; each answer sets the hero, the armors, the items and the resources.</summary>
public class HeroService
{
	private readonly Server _server;

	public HeroService(Server server)
	{
		_server = server;
	}

	/// <summary>Learns the skill's next level for a point.</summary>
	public bool LearnSkill(int skillId)
	{
		return Read(_server.Post("hero/learnskill", new JObject { ["skillId"] = skillId }));
	}

	/// <summary>Puts the armor of the key on the hero; the one its slot held comes off.</summary>
	public bool Equip(long key)
	{
		return Read(_server.Post("hero/equip", new JObject { ["key"] = key }));
	}

	public bool TakeOff(long key)
	{
		return Read(_server.Post("hero/takeoff", new JObject { ["key"] = key }));
	}

	/// <summary>Renames the hero; it costs a rename item, or else its price in gold.</summary>
	public bool Rename(string name)
	{
		return Read(_server.Post("hero/rename", new JObject { ["name"] = name }));
	}

	/// <summary>Gives the hero the look of the skin; it costs an appearance item, or else its price in gold.</summary>
	public bool SetSkin(int skinId)
	{
		return Read(_server.Post("hero/setskin", new JObject { ["skinId"] = skinId }));
	}

	private static bool Read(JObject answer)
	{
		if (answer == null)
		{
			return false;
		}
		CoreBase.Game.ReadCredit(answer);
		CoreBase.Game.ReadArmors((JArray)answer["armors"]);
		CoreBase.Game.ReadHero(CoreBase.Game.User.GetCity((long)answer["cityId"]), (JObject)answer["hero"]);
		return true;
	}
}
