// The game server stand-in: reports: the battles of the user's alliance, and report mails added as fights end.
using System;
using Newtonsoft.Json.Linq;

namespace GameServer
{
	public sealed partial class StateServer
	{
		/// <summary>The report mails of the battles of the user's alliance; a user in no alliance is refused.</summary>
		private JToken AllianceBattles(JObject body)
		{
			long allianceId = User().Value<long?>("allianceId") ?? 0;
			if (allianceId == 0)
			{
				throw new InvalidOperationException("not in an alliance");
			}
			return new JObject { ["battles"] = Alliance(allianceId)["battles"]?.DeepClone() ?? new JArray() };
		}

		/// <summary>Appends an unread report mail of the report to the mails, with a fresh id and the time now, and returns it.</summary>
		public JObject AddReport(JObject report)
		{
			if (!(State["mails"] is JArray mails))
			{
				mails = new JArray();
				State["mails"] = mails;
			}
			long id = 0;
			foreach (JToken mail in mails)
			{
				id = Math.Max(id, mail.Value<long>("id"));
			}
			JObject added = new JObject { ["id"] = id + 1, ["time"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds(), ["read"] = false, ["report"] = report };
			mails.Add(added);
			return added;
		}
	}
}
