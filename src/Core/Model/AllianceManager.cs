using System.Collections.Generic;
using Data;
using Newtonsoft.Json.Linq;

/// <summary>Alliances as the user sees them: the server's list, the user's requests to them and their invitations.</summary>
public class AllianceManager
{
	/// <summary>The server's alliances, as the catalog listed them last.</summary>
	public List<AllianceData> Alliances { get; } = new List<AllianceData>();

	/// <summary>The ids of the alliances the user asked to join.</summary>
	public List<long> Requests { get; } = new List<long>();

	/// <summary>The ids of the alliances that invited the user.</summary>
	public List<long> Invitations { get; } = new List<long>();

	public static List<AllianceData> ReadAlliances(JArray alliances)
	{
		List<AllianceData> read = new List<AllianceData>();
		foreach (JObject alliance in alliances ?? new JArray())
		{
			read.Add(Game.ReadAlliance(alliance));
		}
		return read;
	}

	/// <summary>Asks the server for an alliance; its answer raises Server.Alliance.AllianceInfo on the next frame.</summary>
	public void GetAllianceInfo(long allianceId)
	{
		Helper.Wait1Frame(() => CoreBase.Server.Alliance.Info(allianceId));
	}

	/// <summary>The alliance of the id in the list, or null.</summary>
	public AllianceData GetAlliance(long allianceId)
	{
		return Alliances.Find(a => a.Id == allianceId);
	}

	/// <summary>Whether an alliance of the list has the name, whatever its case.</summary>
	public bool IsNameTaken(string name)
	{
		return Alliances.Exists(a => string.Equals(a.Name, name, System.StringComparison.OrdinalIgnoreCase));
	}

	public bool IsTagTaken(string tag)
	{
		return Alliances.Exists(a => string.Equals(a.Tag, tag, System.StringComparison.OrdinalIgnoreCase));
	}

	/// <summary>Sets the list, the requests and the invitations to what the server sent.</summary>
	public void Read(JObject answer)
	{
		Alliances.Clear();
		Alliances.AddRange(ReadAlliances((JArray)answer["alliances"]));
		ReadRequests(answer);
	}

	/// <summary>Sets the requests and the invitations to the ids the server sent.</summary>
	public void ReadRequests(JObject answer)
	{
		Requests.Clear();
		foreach (JToken id in answer["requests"] ?? new JArray())
		{
			Requests.Add((long)id);
		}
		Invitations.Clear();
		foreach (JToken id in answer["invitations"] ?? new JArray())
		{
			Invitations.Add((long)id);
		}
	}

	/// <summary>The alliance's works waiting for help, and the user's points for helping today.</summary>
	public AllianceHelpsData Helps { get; } = new AllianceHelpsData();

	/// <summary>Sets the works waiting for help and the user's points to what the server sent.</summary>
	public void ReadHelps(JObject answer)
	{
		Helps.List.Clear();
		foreach (JObject help in answer["helps"] ?? new JArray())
		{
			Helps.List.Add(new AllianceHelpData { UserId = (long)help["userId"], UserName = (string)help["userName"], BuildingId = (int)help["buildingId"], Level = (int)help["level"], Time = (int)help["time"], Helps = (int)help["helps"], MaxHelps = (int)help["maxHelps"], Helped = (bool?)help["helped"] ?? false });
		}
		Helps.Points = (int)answer["points"];
		Helps.MaxPoints = (int)answer["maxPoints"];
	}
}
