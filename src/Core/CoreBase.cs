/*
 * Starts the client in two steps driven by Unity. Awake sets up the static parameters, the
 * dependency container, the GUI root and its managers, the language and the quest button. The
 * Start coroutine then logs in, builds the Game, and sets up the GUI and views. Game stays null
 * until login succeeds, so code reading CoreBase.Game must run after that point. Start stops early
 * on a failed login, during maintenance, or when the client is older than the server's minimum.
 */
using System;
using System.Collections;
using Assets.Code.CoreBase;
using EZData;
using Newtonsoft.Json.Linq;
using UnityEngine;

/// <summary>
/// The game's start, the component of the Main scene's Core object: loads the language table,
/// makes the main screen, logs in at the server its settings give, builds the game model from the
/// answer and fills the main screen from it.
/// </summary>
public class CoreBase : MonoBehaviour
{
	public const string DefaultLanguage = "en";

	public static CoreBase Instance { get; private set; }

	public static CoreParams Params { get; private set; }

	public static Server Server { get; private set; }

	public static Game Game { get; private set; }

	protected virtual void Awake()
	{
		Instance = this;
		Params = new CoreParams(CoreParams.Arguments);
		Game = null;
		// The container is set up before any Resolve call below.
		IoCSetup.Setup();
		GameObject root = new GameObject("Ngui");
		root.AddComponent<Ngui>();
		root.AddComponent<PanelManager>();
		root.AddComponent(IoCSetup.ResolveType<SoundManager>());
		PoolManager.Create();
		LanguageInitializer.Load(DefaultLanguage);
		Ngui.gui = new Ui();
		root.AddComponent<ContextHolder>().Context = Ngui.gui;
		GameObject questButton = new GameObject("QuestButton");
		questButton.transform.parent = root.transform;
		// The assignment gives the tween's start and the button's local position the same point, x
		// -200.
		questButton.transform.localPosition = questButton.AddComponent<TweenPosition>().from = new Vector3(-200f, 0f, 0f);
		questButton.AddComponent<LeftPanelQuestButtonAnimation>();
	}

	protected virtual IEnumerator Start()
	{
		Server = new Server(Params.ServerUrl);
		// Yields one frame before the login call.
		yield return null;
		JObject state = Server.Login();
		// A null answer means the login failed, and nothing further runs.
		if (state == null)
		{
			yield break;
		}
		Game = new Game(state);
		Log("Logged in as {0}", Game.User.Name);
		// If MinClientVersion is null, the version is compared with itself, so only maintenance
		// can stop the start here. With Application.version 1.2.0 and a minimum of 1.3, the update
		// panel opens.
		if (Game.Maintenance || new Version(Application.version) < new Version(Game.MinClientVersion ?? Application.version))
		{
			PanelManager.Instance.OpenPanel(Game.Maintenance ? (DynamicControl)IoCSetup.Resolve<MaintenanceContent>() : IoCSetup.Resolve<UpdateContent>());
			yield break;
		}
		Game.ResourcesChanged += Ngui.gui.UpPanel.Init;
		Game.BuildingManager.StartWorks();
		LanguageInitializer.LanguageChanged += Ngui.gui.BottomPanel.Init;
		yield return Ngui.gui.Init();
		ViewSwitcher switcher = CreateViews();
		Ngui.gui.MapButton.Init();
		switcher.Switch(GUILocationType.City);
		// The load screen is hidden only after the city view has finished switching in.
		while (switcher.IsSwitching)
		{
			yield return null;
		}
		Ngui.gui.LoadScreenPanel.Visible = false;
		// Due bonuses and the welcome dialog open last, over the ready city.
		Game.BonusManager.OpenDue();
		LetGetAcquaintedDialog.OpenIfNew();
	}

	/// <summary>The view switcher and its views: the city built from the model, the world, the kingdoms.</summary>
	private static ViewSwitcher CreateViews()
	{
		ViewSwitcher switcher = new GameObject("Views").AddComponent<ViewSwitcherImpl>();
		// Only the city view is initialised here; the world and kingdom views are only registered.
		CityViewImpl city = View<CityViewImpl>(switcher);
		city.Init();
		View<WorldView>(switcher);
		View<KingdomsView>(switcher);
		return switcher;
	}

	private static T View<T>(ViewSwitcher switcher) where T : MapView
	{
		GameObject view = new GameObject(typeof(T).Name);
		view.transform.parent = switcher.transform;
		// Each view starts inactive under the switcher.
		view.SetActive(false);
		T mapView = view.AddComponent<T>();
		switcher.Register(mapView);
		return mapView;
	}

	public static void Log(string message, params object[] args)
	{
		Debug.Log(Format(message, args));
	}

	/// <summary>
	/// Writes in the same way as Log.
	/// </summary>
	public static void LogVerbose(string message, params object[] args)
	{
		Debug.Log(Format(message, args));
	}

	public static void LogWarning(string message, params object[] args)
	{
		Debug.LogWarning(Format(message, args));
	}

	public static void LogError(string message, params object[] args)
	{
		Debug.LogError(Format(message, args));
	}

	private static string Format(string message, object[] args)
	{
		// Without arguments the message is not passed to string.Format, so braces in it print as
		// they are.
		return args == null || args.Length == 0 ? message : string.Format(message, args);
	}
}
