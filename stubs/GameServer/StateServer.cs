// The game server stand-in: serves POST /{service}/{method} on loopback and applies each request's plain effect to a JSON state.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GameServer
{
	public sealed partial class StateServer : IDisposable
	{
		private readonly object sync = new object();
		private readonly HttpListener listener = new HttpListener();
		private Task loop;
		private volatile bool disposed;

		public StateServer(string statePath, int port)
		{
			State = JObject.Parse(File.ReadAllText(statePath));
			if (port == 0)
			{
				port = FreePort();
			}
			Url = "http://127.0.0.1:" + port + "/";
		}

		public JObject State { get; }

		public string Url { get; }

		public void Start()
		{
			listener.Prefixes.Add(Url);
			listener.Start();
			loop = Task.Factory.StartNew(Serve, TaskCreationOptions.LongRunning);
		}

		public void Dispose()
		{
			if (disposed)
			{
				return;
			}
			disposed = true;
			try
			{
				listener.Stop();
				listener.Close();
			}
			catch (ObjectDisposedException)
			{
			}
			try
			{
				loop?.Wait(TimeSpan.FromSeconds(2));
			}
			catch (AggregateException)
			{
			}
		}

		private static int FreePort()
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		private void Serve()
		{
			while (!disposed)
			{
				HttpListenerContext context;
				try
				{
					context = listener.GetContext();
				}
				catch (HttpListenerException)
				{
					return;
				}
				catch (ObjectDisposedException)
				{
					return;
				}
				catch (InvalidOperationException)
				{
					return;
				}
				try
				{
					Handle(context);
				}
				catch (HttpListenerException)
				{
				}
				catch (IOException)
				{
				}
				catch (ObjectDisposedException)
				{
				}
			}
		}

		private void Handle(HttpListenerContext context)
		{
			int status;
			string answer;
			try
			{
				if (context.Request.HttpMethod != "POST")
				{
					throw new InvalidOperationException("only POST is served");
				}
				string path = context.Request.Url.AbsolutePath.Trim('/').ToLowerInvariant();
				JObject body = ReadBody(context.Request);
				lock (sync)
				{
					answer = Dispatch(path, body).ToString(Formatting.None);
				}
				status = 200;
			}
			catch (Exception e) when (e is InvalidOperationException || e is JsonException || e is FormatException || e is ArgumentException || e is OverflowException)
			{
				status = 400;
				answer = Error(e.Message);
			}
			catch (Exception e)
			{
				status = 500;
				answer = Error(e.Message);
			}
			byte[] bytes = Encoding.UTF8.GetBytes(answer);
			HttpListenerResponse response = context.Response;
			response.StatusCode = status;
			response.ContentType = "application/json";
			response.ContentEncoding = Encoding.UTF8;
			response.ContentLength64 = bytes.Length;
			response.OutputStream.Write(bytes, 0, bytes.Length);
			response.OutputStream.Close();
		}

		private static string Error(string text)
		{
			return new JObject { ["error"] = text }.ToString(Formatting.None);
		}

		private static JObject ReadBody(HttpListenerRequest request)
		{
			string text;
			using (StreamReader reader = new StreamReader(request.InputStream, request.ContentEncoding ?? Encoding.UTF8))
			{
				text = reader.ReadToEnd();
			}
			if (string.IsNullOrWhiteSpace(text))
			{
				return new JObject();
			}
			if (JToken.Parse(text) is JObject body)
			{
				return body;
			}
			throw new InvalidOperationException("body must be a JSON object");
		}

		private JToken Dispatch(string path, JObject body)
		{
			switch (path)
			{
				case "login/login":
					return Login();
				case "building/delete":
					return DeleteBuilding(body);
				case "building/upgrade":
					return UpgradeBuilding(body);
				case "building/build":
					return Build(body);
				case "building/finish":
					return FinishBuilding(body);
				case "building/hiresecondbuilder":
					return HireSecond("builders", "secondBuilderPrice");
				case "research/start":
					return StartResearch(body);
				case "research/finish":
					return FinishResearch(body);
				case "research/hiresecondresearcher":
					return HireSecond("researchers", "secondResearcherPrice");
				case "recovery/cancelrecover":
					return CancelRecover(body);
				case "bank/freeoffertransaction":
					return FreeOfferTransaction(body);
				case "bank/buy":
					return Buy(body);
				case "alliance/info":
					return AllianceInfo(body);
				case "alliance/leave":
					return LeaveAlliance();
				case "alliance/join":
					return JoinAlliance(body);
				case "alliance/expel":
					return ExpelMember(body);
				case "alliance/list":
					return Alliances(body);
				case "alliance/create":
					return CreateAlliance(body);
				case "alliance/request":
					return RequestAlliance(body);
				case "alliance/cancelrequest":
					return CancelAllianceRequest(body);
				case "alliancemarket/procure":
					return ProcureClanStoreItem(body);
				case "alliancemarket/buy":
					return BuyClanStoreItem(body);
				case "unit/train":
					return TrainUnits(body);
				case "unit/finish":
					return FinishTraining(body);
				case "unit/dismiss":
					return DismissUnits(body);
				case "chat/messages":
					return ChatMessages(body);
				case "chat/send":
					return SendChatMessage(body);
				case "mail/read":
					return ReadMail(body);
				case "mail/send":
					return SendMail(body);
				case "mail/delete":
					return DeleteMail(body);
				case "mail/takepresents":
					return TakeMailPresents(body);
				case "mail/addcontact":
					return AddContact(body);
				case "mail/deletecontact":
					return DeleteContact(body);
				case "mail/block":
					return BlockPlayer(body);
				case "mail/unblock":
					return UnblockPlayer(body);
				case "task/takeaward":
					return TakeTaskAward(body);
				case "recovery/heal":
					return Heal(body);
				case "recovery/finish":
					return FinishRecovery(body);
				case "recovery/resurrect":
					return Resurrect(body);
				case "recovery/dismiss":
					return DismissWounded(body);
				case "bonus/takedailybonus":
					return TakeDailyBonus();
				case "bonus/openchest":
					return OpenChest(body);
				case "bonus/takequestbonus":
					return TakeQuestBonus(body);
				case "competition/list":
					return Competitions();
				case "competition/takeaward":
					return TakeCompetitionAward(body);
				case "hero/learnskill":
					return LearnSkill(body);
				case "hero/equip":
					return Equip(body);
				case "hero/takeoff":
					return TakeOff(body);
				case "hero/rename":
					return RenameHero(body);
				case "hero/setskin":
					return SetSkin(body);
				case "item/buy":
					return BuyItem(body);
				case "item/use":
					return UseItem(body);
				case "account/rename":
					return Rename(body);
				case "account/renamecity":
					return RenameCity(body);
				case "account/setavatar":
					return SetAvatar(body);
				case "account/news":
					return new JObject { ["news"] = State["news"]?.DeepClone() ?? new JArray() };
				case "account/support":
					return SupportTicket(body);
				case "account/pushnotification":
					return PushNotification(body);
				case "world/locations":
					return WorldLocations(body);
				case "world/addbookmark":
					return AddBookmark(body);
				case "world/renamebookmark":
					return RenameBookmark(body);
				case "world/deletebookmark":
					return DeleteBookmark(body);
				case "world/relocationconditions":
					return RelocationConditions(body);
				case "world/relocate":
					return Relocate(body);
				case "alliance/setrole":
					return SetAllianceRole(body);
				case "alliance/rename":
					return RenameAlliance(body);
				case "alliance/setdescription":
					return SetAllianceDescription(body);
				case "alliance/setgerb":
					return SetAllianceGerb(body);
				case "alliance/setstatus":
					return SetAllianceStatus(body);
				case "alliance/setleader":
					return SetAllianceLeader(body);
				case "alliance/answerrequest":
					return AnswerAllianceRequest(body);
				case "alliance/cancelinvitation":
					return CancelAllianceInvitation(body);
				case "alliance/writeonwall":
					return WriteOnAllianceWall(body);
				case "alliance/messagetoall":
					return MessageToAllMembers(body);
				case "alliance/statistics":
					return AllianceStatistics(body);
				case "alliance/helps":
					return Helps(UserAlliance());
				case "alliance/helpall":
					return HelpAllMembers();
				case "report/alliancebattles":
					return AllianceBattles(body);
				case "profile/get":
					return Profile(body);
				case "profile/acquaint":
					return Acquaint(body);
				case "craft/craft":
					return Craft(body);
				case "craft/finish":
					return FinishCraft(body);
				case "craft/improve":
					return ImproveArmor(body);
				case "jewel/combine":
					return CombineJewels(body);
				case "jewel/finish":
					return FinishJewels(body);
				case "jewel/inlay":
					return InlayJewel(body);
				case "jewel/extract":
					return ExtractJewel(body);
				case "march/recall":
					return RecallMarch(body);
				case "march/finish":
					return FinishMarch(body);
				case "march/send":
					return SendMarch(body);
				case "market/sendresources":
					return SendResources(body);
				case "wonder/givedignity":
					return GiveDignity(body);
				case "march/sendback":
					return SendBack(body);
				case "march/recallreinforcement":
					return RecallReinforcement(body);
				case "assault/join":
					return JoinAssault(body);
				case "assault/leave":
					return LeaveAssault(body);
				case "assault/unlockslot":
					return UnlockAssaultSlot(body);
				case "assault/starttime":
					return AssaultStartTime(body);
				default:
					throw new InvalidOperationException("unknown path /" + path);
			}
		}

		private JToken Login()
		{
			return State;
		}

		private JToken DeleteBuilding(JObject body)
		{
			long cityId = Number(body, "cityId");
			long key = Number(body, "key");
			JObject city = Find(State["cities"], "id", cityId) ?? throw new InvalidOperationException("no such city");
			JObject building = Find(city["buildings"], "key", key) ?? throw new InvalidOperationException("no such building");
			JObject answer = new JObject { ["cityId"] = cityId, ["key"] = key };
			if (body.Value<bool>("useTorch"))
			{
				if (!UseItem("Torch"))
				{
					throw new InvalidOperationException("no torch");
				}
				answer["items"] = User()["items"].DeepClone();
			}
			building.Remove();
			Find(city["buildQueue"], "key", key)?.Remove();
			return answer;
		}

		private JToken CancelRecover(JObject body)
		{
			long cityId = Number(body, "cityId");
			long queueKey = Number(body, "queueKey");
			JObject city = Find(State["cities"], "id", cityId) ?? throw new InvalidOperationException("no such city");
			JObject entry = Find(city["recoveryQueue"], "key", queueKey) ?? throw new InvalidOperationException("no such recovery entry");
			AddTo(city, "wounded", entry.Value<long>("unitId"), entry.Value<long>("count"));
			entry.Remove();
			JObject answer = Hospital(city);
			answer["queueKey"] = queueKey;
			return answer;
		}

		private JToken FreeOfferTransaction(JObject body)
		{
			JObject proposal = Proposal(body);
			if (proposal.Value<double>("proposal") != 0)
			{
				throw new InvalidOperationException("not free");
			}
			if (proposal.Value<bool>("taken"))
			{
				throw new InvalidOperationException("already taken");
			}
			return Credit(proposal);
		}

		/// <summary>A paid offer is credited only with the billing's receipt for its product.</summary>
		private JToken Buy(JObject body)
		{
			JObject proposal = Proposal(body);
			if (body.Value<string>("receipt") != "receipt:" + proposal.Value<string>("productId"))
			{
				throw new InvalidOperationException("payment not completed");
			}
			return Credit(proposal);
		}

		/// <summary>Gives the presents: items to the user, resources to the city.</summary>
		private void CreditPresents(JObject city, JToken presents)
		{
			JObject resources = (JObject)city["resources"];
			foreach (JToken present in presents ?? new JArray())
			{
				if (present.Value<string>("type") == "Item")
				{
					AddItem(present.Value<long>("id"), present.Value<long>("value"));
				}
				else
				{
					string resource = present.Value<string>("resource");
					resources[resource] = resources.Value<long>(resource) + present.Value<long>("value");
				}
			}
		}

		private JObject Proposal(JObject body)
		{
			return Find(User()["proposals"], "proposalId", Number(body, "proposalId")) ?? throw new InvalidOperationException("no such proposal");
		}

		/// <summary>Gives the offer's gold and presents; the offer is taken.</summary>
		private JToken Credit(JObject proposal)
		{
			proposal["taken"] = true;
			JObject city = CurrentCity();
			city["resources"]["gold"] = city["resources"].Value<long>("gold") + proposal.Value<long>("fullMoney");
			CreditPresents(city, proposal["presents"]);
			JObject answer = Items(city);
			answer["proposalId"] = proposal["proposalId"];
			return answer;
		}

		private JObject User()
		{
			return State["user"] as JObject ?? throw new InvalidOperationException("no user in state");
		}

		private static string Text(JObject body, string name)
		{
			string text = body.Value<string>(name);
			if (string.IsNullOrWhiteSpace(text))
			{
				throw new InvalidOperationException("empty " + name);
			}
			return text.Trim();
		}

		private static long Number(JObject body, string name)
		{
			JToken token = body[name];
			if (token == null || token.Type == JTokenType.Null)
			{
				throw new InvalidOperationException("missing " + name);
			}
			return (long)token;
		}

		/// <summary>The first object in the array whose numeric field <paramref name="field"/> equals <paramref name="value"/>, or null.</summary>
		private static JObject Find(JToken array, string field, long value)
		{
			if (!(array is JArray items))
			{
				return null;
			}
			foreach (JToken item in items)
			{
				if (item is JObject entry && entry[field] != null && entry[field].Type == JTokenType.Integer && (long)entry[field] == value)
				{
					return entry;
				}
			}
			return null;
		}
	}
}
