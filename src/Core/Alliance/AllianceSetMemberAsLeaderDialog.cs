/*
 * Confirms handing the alliance's leadership to one member, read from the panel data under
 * "member". CreateControls fills the caption, the question and the button texts from that member.
 * Yes sends the member's Id to the server and, only when that call returns true, closes this
 * dialog together with the open AllianceGiveLeadershipPanel. No only closes this dialog.
 */
using Data;
using EZData;

/// <summary>Asks whether to make the member of data "member" the leader; yes hands the leadership over and the user becomes a marshal.</summary>
public class AllianceSetMemberAsLeaderDialog : DialogControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();
	private readonly Property<string> _privateYesTextProperty = new Property<string>();
	private readonly Property<string> _privateNoTextProperty = new Property<string>();

	public AllianceSetMemberAsLeaderDialog(int width = 0, int height = 0)
		: base("AllianceSetMemberAsLeaderDialog")
	{
		Width = width;
		Height = height;
	}

	public Property<string> TextProperty
	{
		get { return _privateTextProperty; }
	}

	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	public Property<string> YesTextProperty
	{
		get { return _privateYesTextProperty; }
	}

	public string YesText
	{
		get { return YesTextProperty.GetValue(); }
		set { YesTextProperty.SetValue(value); }
	}

	public Property<string> NoTextProperty
	{
		get { return _privateNoTextProperty; }
	}

	public string NoText
	{
		get { return NoTextProperty.GetValue(); }
		set { NoTextProperty.SetValue(value); }
	}

	public void Yes()
	{
		// Data "member" must still hold an AllianceMemberData here. On a false result both panels
		// stay open.
		if (CoreBase.Server.Alliance.SetLeader(Data.Get<AllianceMemberData>("member").Id))
		{
			PanelManager.Instance.Close(this);
			PanelManager.Instance.Close(PanelManager.Instance.GetPanel<AllianceGiveLeadershipPanel>());
		}
	}

	public void No()
	{
		PanelManager.Instance.Close(this);
	}

	protected override void CreateControls()
	{
		Caption = Language.Common.AppointLeader;
		// The member's name is appended after a single space, so the question ends with the name.
		Text = Language.Message.YouSureYouWantToAppointPlayerAsNewClanLeader + " " + Data.Get<AllianceMemberData>("member").Name;
		YesText = Language.Common.Yes;
		NoText = Language.Common.Cancel;
	}
}
