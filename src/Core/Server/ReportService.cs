using System.Collections.Generic;
using Data;
using Newtonsoft.Json.Linq;

public class ReportService
{
	private readonly Server _server;

	public ReportService(Server server)
	{
		_server = server;
	}

	/// <summary>The battle reports of the members of the user's alliance, newest first; null when the server refuses them.</summary>
	public List<ReportMailData> AllianceBattles()
	{
		JObject answer = _server.Post("report/alliancebattles", new JObject());
		if (answer == null)
		{
			return null;
		}
		List<ReportMailData> battles = new List<ReportMailData>();
		foreach (JObject mail in answer["battles"])
		{
			battles.Add((ReportMailData)CoreBase.Game.MailManager.ReadMail(mail));
		}
		battles.Sort((a, b) => b.Time.CompareTo(a.Time));
		return battles;
	}
}
