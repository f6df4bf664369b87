using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

/// <summary>
/// The game's client of its server: each request POSTs JSON to SERVER/service/method and its
/// answer updates CoreBase.Game.
/// </summary>
public class Server
{
	private static readonly HttpClient _client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

	private readonly string _url;

	public Server(string url)
	{
		_url = url.EndsWith("/") ? url : url + "/";
		Account = new AccountService(this);
		Alliance = new AllianceService(this);
		AllianceMarket = new AllianceMarketService(this);
		Bank = new BankService(this);
		Building = new BuildingService(this);
		Hero = new HeroService(this);
		Item = new ItemService(this);
		Unit = new UnitService(this);
		Quest = new QuestService(this);
		Bonus = new BonusService(this);
		Chat = new ChatService(this);
		Mail = new MailService(this);
		Competition = new CompetitionService(this);
		Recovery = new RecoveryService(this);
		World = new WorldService(this);
		March = new MarchService(this);
		WorldSend = new WorldSendService(this);
		Craft = new CraftService(this);
		Jewelry = new JewelryService(this);
		Profile = new ProfileService(this);
		Report = new ReportService(this);
	}

	/// <summary>Tells who waits on the server as requests start and end.</summary>
	public static BasePlugin BasePlugin { get; } = new BasePlugin();

	public AccountService Account { get; }

	public AllianceService Alliance { get; }

	public AllianceMarketService AllianceMarket { get; }

	public BankService Bank { get; }

	public BuildingService Building { get; }

	public HeroService Hero { get; }

	public ItemService Item { get; }

	public UnitService Unit { get; }

	public QuestService Quest { get; }

	public BonusService Bonus { get; }

	public ChatService Chat { get; }

	public MailService Mail { get; }

	public CompetitionService Competition { get; }

	public RecoveryService Recovery { get; }

	public WorldService World { get; }

	public MarchService March { get; }

	public WorldSendService WorldSend { get; }

	public CraftService Craft { get; }

	public JewelryService Jewelry { get; }

	public ProfileService Profile { get; }

	public ReportService Report { get; }

	/// <summary>The whole state of the account, or null when the server can't be had.</summary>
	public JObject Login()
	{
		return Post("login/login", new JObject());
	}

	/// <summary>
	/// The answer, or null after the error path, logged: a refused request says the action is not
	/// possible, an unreachable server shows the connection error dialog.
	/// </summary>
	public JObject Post(string path, JObject body)
	{
		BasePlugin.Raise(path, CommandWaitingType.Start, 0);
		JObject answer = Send(path, body);
		BasePlugin.Raise(path, CommandWaitingType.End, answer == null ? 1 : 0);
		return answer;
	}

	private JObject Send(string path, JObject body)
	{
		try
		{
			using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, _url + path))
			{
				request.Content = new StringContent(body.ToString(Formatting.None), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = _client.Send(request))
				using (StreamReader reader = new StreamReader(response.Content.ReadAsStream()))
				{
					string text = reader.ReadToEnd();
					if (!response.IsSuccessStatusCode)
					{
						CoreBase.LogError("Request {0} refused: {1}", path, text);
						if (PanelManager.Instance)
						{
							PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.ImpossibleAction, null, null);
						}
						return null;
					}
					return JObject.Parse(text);
				}
			}
		}
		catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException || e is IOException || e is JsonException)
		{
			CoreBase.LogError("Connection to {0} failed: {1}", _url, e.Message);
			ShowConnectionError();
			return null;
		}
	}

	/// <summary>Opens the connection error dialog, once, where the panels exist.</summary>
	private static void ShowConnectionError()
	{
		if (PanelManager.Instance && PanelManager.Instance.GetPanel<ConnectionErrorDialog>() == null)
		{
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<ConnectionErrorDialog>());
		}
	}
}
