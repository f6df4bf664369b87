/*
 * Fills the info tab for an alliance given at construction. CreateControls adds a
 * UserAllianceInfoBlock fed with panel data that holds the alliance under "alliance". It then
 * builds the leader, type, member, power and description texts once from the same data, and
 * nothing here refreshes them afterwards.
 */
using Braredex.Vikings.Server.API;
using Data;
using EZData;

/// <summary>Another alliance's info: its crest and name, leader, type, members, power and description.</summary>
public class EnemyAllianceTabControl : DynamicControl
{
	private readonly Property<string> _privateLeaderProperty = new Property<string>();
	private readonly Property<string> _privateAllianceTypeProperty = new Property<string>();
	private readonly Property<string> _privateMembersProperty = new Property<string>();
	private readonly Property<string> _privatePowerProperty = new Property<string>();
	private readonly Property<string> _privateDescriptionProperty = new Property<string>();

	protected readonly AllianceData _allianceData;

	public EnemyAllianceTabControl(AllianceData allianceData)
		: base("EnemyAllianceTabControl")
	{
		_allianceData = allianceData;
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
		TopBorder();
		AddTopSpacing();
		PanelData data = new PanelData();
		data.Set("alliance", _allianceData);
		// The block is built with false, so it looks for "defenderAlliance" before "alliance".
		// This data holds only "alliance", so that is the key that matches here.
		AddChild(IoCSetup.Resolve<UserAllianceInfoBlock>(false), data);
		bool open = _allianceData.AllianceStatus == AllianceStatusType.Open;
		// Each line is a caption, a colon, a space and the value. Leader must be set, since its
		// Name is read directly.
		Leader = Language.AnotherAlliance_Information_Dialog.LeaderOfClan + ": " + _allianceData.Leader.Name;
		AllianceType = Language.AnotherAlliance_Information_Dialog.TypeOfClan + ": " + (open ? Language.AnotherAlliance_Information_Dialog.Opened : Language.Alliance_PlayerNotIn_Dialog.Closed);
		// Members reads as the current count over the maximum, so 12 of 30 gives "…: 12/30". The
		// count comes from the alliance's MembersCount.
		Members = Language.AnotherAlliance_Information_Dialog.Participants + ": " + _allianceData.MembersCount + "/" + _allianceData.MaxMembers;
		// Power goes through Helper.FormatNumberWithSeparator, the same formatter the user's own
		// alliance tab uses.
		Power = Language.AnotherAlliance_Information_Dialog.Power + ": " + Helper.FormatNumberWithSeparator(_allianceData.Power);
		Description = _allianceData.Description;
	}

	protected virtual void TopBorder()
	{
	}

	/// <summary>
	/// Adds five units of vertical spacing between the top border and the info block.
	/// </summary>
	protected virtual void AddTopSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}
}
