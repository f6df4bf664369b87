using Data;
using EZData;

/// <summary>
/// The user's alliance: for now its name and the way out; leaving it brings back the catalog. A
/// leader with members must hand the leadership over first.
/// </summary>
public class AlliancePanel : DialogControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateLeaveTextProperty = new Property<string>();

	public AlliancePanel()
		: base("AlliancePanel")
	{
	}

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
	}

	public Property<string> LeaveTextProperty
	{
		get { return _privateLeaveTextProperty; }
	}

	public string LeaveText
	{
		get { return LeaveTextProperty.GetValue(); }
		set { LeaveTextProperty.SetValue(value); }
	}

	/// <summary>Opens the user's alliance, or the catalog of alliances for a user in none.</summary>
	public static void Open()
	{
		if (CoreBase.Game.User.Alliance == null)
		{
			MainMenuPanel.Open<AllianceCatalogPanel>();
		}
		else
		{
			MainMenuPanel.Open<AlliancePanel>();
		}
	}

	/// <summary>Asks whether to leave the alliance; a leader with members is told to hand the leadership over.</summary>
	public void Leave()
	{
		AllianceData alliance = CoreBase.Game.User.Alliance;
		if (alliance.Leader.Id == CoreBase.Game.User.Id && alliance.Members.Count > 1)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.YouCantQuitClanCauseYouAreItsLeaderToBeAbleToLeaveClanYouMustFirstDelegatePowerAnotherClanParticipantChooseNewClanLeader, null, null);
			return;
		}
		PanelManager.OpenAlertDialog(Language.Alliance_PlayerIn_Dialog.QuitClan, Language.Message.YouSureYouWantToQuitClan, Quit, Language.Common.Yes, PanelManager.Back, Language.Common.Cancel);
	}

	public override void Clean()
	{
		CoreBase.Server.Alliance.AllianceRemoved -= AllianceRemoved;
		base.Clean();
	}

	protected override void CreateControls()
	{
		AllianceData alliance = CoreBase.Game.User.Alliance;
		Caption = Language.Alliance_PlayerIn_Dialog.Tab_MyClan;
		Name = "[" + alliance.Tag + "] " + alliance.Name;
		LeaveText = Language.Alliance_PlayerIn_Dialog.QuitClan;
		CoreBase.Server.Alliance.AllianceRemoved += AllianceRemoved;
	}

	private static void Quit()
	{
		PanelManager.Back();
		CoreBase.Server.Alliance.Leave();
	}

	private void AllianceRemoved()
	{
		PanelManager.Instance.Close(this);
		AlliancePanel.Open();
	}
}
