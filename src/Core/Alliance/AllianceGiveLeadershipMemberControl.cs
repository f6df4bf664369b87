/*
 * One row per member in the leadership transfer list, built from the member data passed in.
 * CreateControls fills the name, the formatted power and the position text. Give hands the same
 * data on under "member" to AllianceSetMemberAsLeaderDialog, which does the asking.
 */
using Data;
using EZData;

/// <summary>A member the leadership can go to: his name, role and power; giving it asks first.</summary>
public class AllianceGiveLeadershipMemberControl : DynamicControl
{
	private readonly Property<string> _privateMemberNameProperty = new Property<string>();
	private readonly Property<string> _privateMemberRoleProperty = new Property<string>();
	private readonly Property<string> _privatePowerProperty = new Property<string>();

	protected readonly AllianceMemberData _data;

	public AllianceGiveLeadershipMemberControl(AllianceMemberData data)
		: base("AllianceGiveLeadershipMemberControl")
	{
		_data = data;
	}

	public Property<string> MemberNameProperty
	{
		get { return _privateMemberNameProperty; }
	}

	public string MemberName
	{
		get { return MemberNameProperty.GetValue(); }
		set { MemberNameProperty.SetValue(value); }
	}

	public Property<string> MemberRoleProperty
	{
		get { return _privateMemberRoleProperty; }
	}

	public string MemberRole
	{
		get { return MemberRoleProperty.GetValue(); }
		set { MemberRoleProperty.SetValue(value); }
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

	/// <summary>Asks whether to make the member the leader.</summary>
	public void Give()
	{
		PanelData data = new PanelData();
		data.Set("member", _data);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<AllianceSetMemberAsLeaderDialog>(), data);
	}

	protected override void CreateControls()
	{
		MemberName = _data.Name;
		// Power is shown through Helper.FormatNumberWithSeparator rather than as a raw number.
		Power = Helper.FormatNumberWithSeparator(_data.Power);
		SetMemberRole();
	}

	protected virtual void SetMemberRole()
	{
		// A role of 0 or less looks up nothing, so the text ends after the label and ": " with
		// nothing after it; a positive role indexes the localized Positions.
		MemberRole = Language.Alliance_PlayerIn_TransferPower_Screen.Position + ": " + (_data.Role > 0 ? Language.Alliance_PlayerIn_Dialog.Positions[_data.Role].Value : "");
	}
}
