/*
 * Builds the home tab of the user's own alliance. CreateControls reads the user's alliance once,
 * adds the shared info block through panel data under "alliance", and sets the leader, type,
 * member and power texts. It then fills a scroll with menu entries in two blocks: first the wall
 * and help, then the letter, statistics and battles. Each entry goes through AddEntry, which adds
 * the entry and its spacing, and the virtual spacing hooks let a subclass change the gaps.
 */
using System;
using Braredex.Vikings.Server.API;
using Data;
using EZData;

/// <summary>
/// The user's alliance: its crest and name, leader, type, members, power and description, then the
/// entries to its wall, its members' help, a letter to all members, its statistics and its members' battles.
/// </summary>
public class MyAllianceTabControl : DynamicControl
{
	private readonly Property<string> _privateLeaderProperty = new Property<string>();
	private readonly Property<string> _privateAllianceTypeProperty = new Property<string>();
	private readonly Property<string> _privateMembersProperty = new Property<string>();
	private readonly Property<string> _privatePowerProperty = new Property<string>();
	private readonly Property<string> _privateDescriptionProperty = new Property<string>();

	protected Scroll _scroll;

	public MyAllianceTabControl()
		: base("MyAllianceTabControl")
	{
	}

	public Property<string> LeaderProperty
	{
		get { return _privateLeaderProperty; }
	}

	public string Leader
	{
		get { return LeaderProperty.GetValue(); }
		set { LeaderProperty.SetValue(value); }
	}

	public Property<string> AllianceTypeProperty
	{
		get { return _privateAllianceTypeProperty; }
	}

	public string AllianceType
	{
		get { return AllianceTypeProperty.GetValue(); }
		set { AllianceTypeProperty.SetValue(value); }
	}

	public Property<string> MembersProperty
	{
		get { return _privateMembersProperty; }
	}

	public string Members
	{
		get { return MembersProperty.GetValue(); }
		set { MembersProperty.SetValue(value); }
	}

	public Property<string> PowerProperty
	{
		get { return _privatePowerProperty; }
	}

	public string Power
	{
		get { return PowerProperty.GetValue(); }
		set { PowerProperty.SetValue(value); }
	}

	public Property<string> DescriptionProperty
	{
		get { return _privateDescriptionProperty; }
	}

	public string Description
	{
		get { return DescriptionProperty.GetValue(); }
		set { DescriptionProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		// The alliance is read once, and nothing here subscribes to changes. The texts therefore
		// show the alliance as it was when the tab was built.
		AllianceData alliance = CoreBase.Game.User.Alliance;
		TopBorder();
		PanelData data = new PanelData();
		data.Set("alliance", alliance);
		AddChild(IoCSetup.Resolve<UserAllianceInfoBlock>(false), data);
		Leader = Language.Alliance_PlayerIn_Dialog.LeaderOfClan + ": " + alliance.Leader.Name;
		AllianceType = Language.Alliance_PlayerNotIn_Dialog.Type + ": " + (alliance.AllianceStatus == AllianceStatusType.Open ? Language.Alliance_PlayerNotIn_Dialog.Opened : Language.Alliance_PlayerNotIn_Dialog.Closed);
		// Here the count comes from the Members list, so 12 members of 30 shows "…: 12/30".
		Members = Language.Alliance_PlayerIn_Dialog.Participants + ": " + alliance.Members.Count + "/" + alliance.MaxMembers;
		Power = Language.Alliance_PlayerIn_Dialog.Power + ": " + Helper.FormatNumberWithSeparator(alliance.Power);
		Description = alliance.Description;
		AddSpacing();
		// The scroll must exist before AddScrollTopSpacing and AddEntry run, because both add into
		// _scroll.
		_scroll = AddChild<Scroll>();
		AddScrollTopSpacing();
		// Entries appear in call order. Each is followed by AddScrollSpacing's 5-unit gap, and
		// AddScrollBlockSpacing adds 10 more between the two blocks.
		AddEntry(Language.Alliance_PlayerIn_Dialog.WallOfClan, () => MainMenuPanel.Open<AllianceWallPanel>());
		AddEntry(Language.Alliance_PlayerIn_Dialog.HelpOfClanParticipants, () => MainMenuPanel.Open<AllianceHelpPanel>());
		AddScrollBlockSpacing();
		// This is passed as a method, so the role check runs each time the action is invoked, not
		// once at build time.
		AddEntry(Language.Alliance_PlayerIn_Dialog.MessageToAllClanParticipants, OpenMessageToAll);
		AddEntry(Language.Alliance_PlayerIn_Dialog.Statistics, () => MainMenuPanel.Open<AllianceStatisticsPanel>());
		AddEntry(Language.Alliance_PlayerIn_Dialog.BattlesOfClanParticipants, () => MainMenuPanel.Open<AllianceBattleMailPanel>());
	}

	/// <summary>
	/// Does nothing here; a subclass can add a border above the info block.
	/// </summary>
	protected virtual void TopBorder()
	{
	}

	/// <summary>The gap between the alliance's info and its entries.</summary>
	protected virtual void AddSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	protected virtual void AddScrollTopSpacing()
	{
		_scroll.AddChild(new VBorderSpacingControl(5));
	}

	/// <summary>The gap after each entry.</summary>
	protected virtual void AddScrollSpacing()
	{
		_scroll.AddChild(new SpacingControl(0, 5));
	}

	/// <summary>The gap between the blocks of entries.</summary>
	protected virtual void AddScrollBlockSpacing()
	{
		_scroll.AddChild(new SpacingControl(0, 10));
	}

	/// <summary>Opens the letter to all members; only the leader and the marshals write one.</summary>
	private static void OpenMessageToAll()
	{
		// The panel opens only when Check returns true. Check is handed ImpossibleAction as its
		// refusal text.
		if (AllianceRoles.Check(AllianceRoles.Leads(AllianceRoles.UserMember), Language.Message.ImpossibleAction))
		{
			MainMenuPanel.Open<AllianceMessageToAllPanel>();
		}
	}

	private void AddEntry(string caption, Action open)
	{
		// MainMenuPanel.Entry builds the entry control from the caption and the action. The
		// spacing added after it keeps the entries evenly apart.
		_scroll.AddChild(MainMenuPanel.Entry(caption, open));
		AddScrollSpacing();
	}
}
