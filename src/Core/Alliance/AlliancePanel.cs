using System.Collections.Generic;
using Data;
using EZData;

/// <summary>
/// The user's alliance: its name and the way out, and its tabs: the alliance, its members, its management and the
/// list of alliances. Leaving it brings back the catalog; a leader with members must hand the leadership over first.
/// </summary>
public class AlliancePanel : DialogControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateLeaveTextProperty = new Property<string>();

	protected readonly List<DynamicControl> _tabs = new List<DynamicControl>();
	private int _selected;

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

	/// <summary>Shows the alliance (0), its members (1), its management (2) or the list of alliances (3).</summary>
	public void ShowTab(int index)
	{
		_selected = index;
		for (int i = 0; i < _tabs.Count; i++)
		{
			_tabs[i].Visible = i == index;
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
		CoreBase.Server.Alliance.AllianceChanged -= AllianceChanged;
		base.Clean();
	}

	protected override void CreateControls()
	{
		Caption = Language.Alliance_PlayerIn_Dialog.Tab_MyClan;
		LeaveText = Language.Alliance_PlayerIn_Dialog.QuitClan;
		Fill();
		CoreBase.Server.Alliance.AllianceRemoved += AllianceRemoved;
		CoreBase.Server.Alliance.AllianceChanged += AllianceChanged;
	}

	/// <summary>The alliance's name and its tabs, the one selected last shown.</summary>
	private void Fill()
	{
		AllianceData alliance = CoreBase.Game.User.Alliance;
		Name = "[" + alliance.Tag + "] " + alliance.Name;
		Tabs tabs = (Tabs)AddChild(new Veltelix.AllianceTabs());
		string[] captions = { Language.Alliance_PlayerIn_Dialog.Tab_MyClan, Language.Alliance_PlayerIn_Dialog.Tab_ClanMembers, Language.Alliance_PlayerIn_Dialog.Tab_Management, Language.Alliance_PlayerIn_Dialog.Tab_ListOfClans };
		for (int i = 0; i < captions.Length; i++)
		{
			tabs.AddTab(captions[i]).Selected = i == _selected;
		}
		_tabs.Clear();
		_tabs.Add(AddChild(IoCSetup.Resolve<MyAllianceTabControl>()));
		_tabs.Add(AddChild(IoCSetup.Resolve<AllianceMembersTabControl>()));
		_tabs.Add(AddChild(IoCSetup.Resolve<AllianceManagementTabControl>()));
		_tabs.Add(AddChild(IoCSetup.Resolve<AlliancesListControl>(false)));
		tabs.TabSelected += ShowTab;
		ShowTab(_selected);
	}

	private void AllianceChanged(AllianceData alliance)
	{
		CleanChilds();
		Fill();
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
