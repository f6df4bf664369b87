/*
 * Wraps the account endpoints of Server. Each method posts a JObject and treats a null answer as
 * failure, leaving local state unchanged. On success it copies the values the answer returns, not
 * the arguments sent, into CoreBase.Game, then raises the matching event so listeners see the
 * stored state.
 */
using System;
using System.Collections.Generic;
using Data;
using Newtonsoft.Json.Linq;

public class AccountService
{
	private readonly Server _server;

	public AccountService(Server server)
	{
		_server = server;
	}

	public event Action<string> UserRenamed;

	public event Action<CityData> CityRenamed;

	public event Action<string> AvatarChanged;

	public void Rename(string name)
	{
		JObject answer = _server.Post("account/rename", new JObject { ["name"] = name });
		if (answer != null)
		{
			// The name stored and raised is the one the answer carries.
			CoreBase.Game.User.Name = (string)answer["name"];
			UserRenamed?.Invoke(CoreBase.Game.User.Name);
		}
	}

	public void RenameCity(long cityId, string name)
	{
		JObject answer = _server.Post("account/renamecity", new JObject { ["cityId"] = cityId, ["name"] = name });
		if (answer != null)
		{
			// The city is found by the answer's cityId and then renamed in place, so listeners get
			// the same CityData object.
			CityData city = CoreBase.Game.User.GetCity((long)answer["cityId"]);
			city.Name = (string)answer["name"];
			CityRenamed?.Invoke(city);
		}
	}

	/// <summary>Takes the avatar; it costs one rename item, or else its price in gold.</summary>
	public void SetAvatar(string avatar)
	{
		JObject answer = _server.Post("account/setavatar", new JObject { ["avatar"] = avatar });
		if (answer != null)
		{
			CoreBase.Game.User.Avatar = (string)answer["avatar"];
			// The whole answer goes to ReadCredit before the event is raised.
			CoreBase.Game.ReadCredit(answer);
			AvatarChanged?.Invoke(CoreBase.Game.User.Avatar);
		}
	}

	/// <summary>The news the server holds, or null when it can't be had.</summary>
	public List<NewsData> News()
	{
		JObject answer = _server.Post("account/news", new JObject());
		if (answer == null)
		{
			return null;
		}
		List<NewsData> news = new List<NewsData>();
		// Each entry of the answer's news array is read as a JObject into a new NewsData.
		foreach (JObject item in answer["news"])
		{
			news.Add(new NewsData { Id = (long)item["id"], Title = (string)item["title"], Text = (string)item["text"], Date = (string)item["date"], Image = (string)item["image"] });
		}
		return news;
	}

	/// <summary>Sends a support request; true when the server took it.</summary>
	public bool SendSupportTicket(string gameKey, string text)
	{
		// True exactly when Post returned a non-null answer.
		return _server.Post("account/support", new JObject { ["gameKey"] = gameKey, ["text"] = text }) != null;
	}

	public void SetPushNotification(int index, bool enabled)
	{
		JObject answer = _server.Post("account/pushnotification", new JObject { ["index"] = index, ["enabled"] = enabled });
		if (answer != null)
		{
			// The local list is cleared and refilled in the answer's order, so the index each
			// switch of the settings panel uses keeps pointing at the same slot.
			CoreBase.Game.User.PushNotifications.Clear();
			foreach (JToken on in answer["pushNotifications"])
			{
				CoreBase.Game.User.PushNotifications.Add((bool)on);
			}
		}
	}
}
