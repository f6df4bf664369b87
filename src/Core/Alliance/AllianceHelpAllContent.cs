/*
 * Shows the user's alliance-help points against the day's maximum and a help-all button, with the
 * view bound through EZData properties. CreateControls sets the button text, draws once and
 * subscribes Show to the server's HelpsChanged, so every change of the helps redraws the points,
 * cooldown line and positions. Clean removes that handler before the base cleanup. HelpAll asks
 * the server only when AllianceRoles.Check passes, given whether any other member's help is still
 * unhelped.
 */
using Data;
using EZData;
using UnityEngine;

/// <summary>
/// The user's points for helping today of the day's most, the cooldown once they are reached, and
/// the help of all the other members' works the user has not helped yet; with none, it says so.
/// </summary>
public class AllianceHelpAllContent : DynamicControl
{
	/// <summary>
	/// Backing values the prefab's bindings read; each public pair below wraps one of them.
	/// </summary>
	private readonly Property<string> _privatePointsProperty = new Property<string>();
	private readonly Property<string> _privateCooldownProperty = new Property<string>();
	private readonly Property<string> _privateHelpAllTextProperty = new Property<string>();
	private readonly Property<int> _privatePointsBlockHeightProperty = new Property<int>();
	private readonly Property<Vector3> _privateHelpAllPositionProperty = new Property<Vector3>();

	public AllianceHelpAllContent()
		: base("AllianceHelpAllContent")
	{
	}

	public Property<string> PointsProperty
	{
		get { return _privatePointsProperty; }
	}

	public string Points
	{
		get { return PointsProperty.GetValue(); }
		set { PointsProperty.SetValue(value); }
	}

	public Property<string> CooldownProperty
	{
		get { return _privateCooldownProperty; }
	}

	public string Cooldown
	{
		get { return CooldownProperty.GetValue(); }
		set { CooldownProperty.SetValue(value); }
	}

	public Property<string> HelpAllTextProperty
	{
		get { return _privateHelpAllTextProperty; }
	}

	public string HelpAllText
	{
		get { return HelpAllTextProperty.GetValue(); }
		set { HelpAllTextProperty.SetValue(value); }
	}

	public Property<int> PointsBlockHeightProperty
	{
		get { return _privatePointsBlockHeightProperty; }
	}

	public int PointsBlockHeight
	{
		get { return PointsBlockHeightProperty.GetValue(); }
		set { PointsBlockHeightProperty.SetValue(value); }
	}

	public Property<Vector3> HelpAllPositionProperty
	{
		get { return _privateHelpAllPositionProperty; }
	}

	public Vector3 HelpAllPosition
	{
		get { return HelpAllPositionProperty.GetValue(); }
		set { HelpAllPositionProperty.SetValue(value); }
	}

	/// <summary>Whether the user earned the day's most points.</summary>
	protected bool HasCooldown
	{
		// Reaching the maximum exactly counts: 50 of 50 gives the cooldown.
		get { return Helps.Points >= Helps.MaxPoints; }
	}

	private static AllianceHelpsData Helps
	{
		get { return CoreBase.Game.AllianceManager.Helps; }
	}

	public void HelpAll()
	{
		// The user's own requests and those already helped don't count; an empty list gives false.
		bool waiting = Helps.List.Exists(h => h.UserId != CoreBase.Game.User.Id && !h.Helped);
		// The server is asked only when Check returns true; the no-requests caption is handed in
		// with the flag.
		if (AllianceRoles.Check(waiting, Language.Alliance_PlayerIn_HelpClan_Screen.RequestsForAssistanceNo))
		{
			CoreBase.Server.Alliance.HelpAll();
		}
	}

	public override void Clean()
	{
		// Unsubscribing here stops a cleaned control from being redrawn by later changes.
		CoreBase.Server.Alliance.HelpsChanged -= Show;
		base.Clean();
	}

	protected override void CreateControls()
	{
		HelpAllText = Language.Common.HelpAll;
		Show();
		CoreBase.Server.Alliance.HelpsChanged += Show;
	}

	/// <summary>Places the points' block and the button, both lower with the cooldown's line.</summary>
	protected virtual void UpdatePositions()
	{
		// The cooldown line adds 60 to the block and moves the button 60 lower, from -160 to -220.
		PointsBlockHeight = HasCooldown ? 120 : 60;
		HelpAllPosition = new Vector3(0f, HasCooldown ? -220f : -160f, 0f);
	}

	private void Show()
	{
		// For 30 points of 50 this reads the caption followed by ": 30/50".
		Points = Language.Alliance_PlayerIn_HelpClan_Screen.PointsTodayEarned + ": " + Helps.Points + "/" + Helps.MaxPoints;
		// Below the maximum the cooldown line is cleared to an empty string.
		Cooldown = HasCooldown ? Language.Alliance_PlayerIn_HelpClan_Screen.TodayYouEarnedMaximumPointsAbilityGetPointsWillBeAvailableThrough : "";
		UpdatePositions();
	}
}
