/*
 * A row for one alliance in a search list, built from its data and a flag telling whether the user
 * has already asked to join it. CreateControls shows Join only to a user in no alliance who has
 * not asked, and Withdraw only to one who has, so at most one of them shows. The info button is
 * centered when neither shows. Join and Withdraw check that visibility again before acting, and
 * Withdraw hands the alliance on under "alliance" to AllianceCancelRequestByUserDialog.
 */
using Braredex.Vikings.Server.API;
using Data;
using EZData;
using UnityEngine;

/// <summary>
/// An alliance of the list: its name, leader, type, members and power. A user in no alliance joins
/// an open one or one that invited him at once and sends a request to a closed one; a request sent
/// can be withdrawn. Its info opens the alliance's panel.
/// </summary>
public class AllianceSearchItemControl : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateLeaderProperty = new Property<string>();
	private readonly Property<string> _privateAllianceTypeProperty = new Property<string>();
	private readonly Property<string> _privateMembersCountProperty = new Property<string>();
	private readonly Property<string> _privatePowerProperty = new Property<string>();
	private readonly Property<string> _privateJoinTextProperty = new Property<string>();
	private readonly Property<bool> _privateJoinVisibleProperty = new Property<bool>();
	private readonly Property<string> _privateWithdrawTextProperty = new Property<string>();
	private readonly Property<bool> _privateWithdrawVisibleProperty = new Property<bool>();
	private readonly Property<Vector3> _privateInfoBtnPositionProperty = new Property<Vector3>();

	protected readonly AllianceData _allianceData;
	/// <summary>
	/// Fixed at construction; the row does not learn of a request sent or withdrawn later.
	/// </summary>
	private readonly bool _alreadySendRequest;

	public AllianceSearchItemControl(AllianceData allianceData, bool alreadySendRequest)
		: base("AllianceSearchItemControl")
	{
		_allianceData = allianceData;
		_alreadySendRequest = alreadySendRequest;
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

	public Property<string> MembersCountProperty
	{
		get { return _privateMembersCountProperty; }
	}

	public string MembersCount
	{
		get { return MembersCountProperty.GetValue(); }
		set { MembersCountProperty.SetValue(value); }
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

	public Property<string> JoinTextProperty
	{
		get { return _privateJoinTextProperty; }
	}

	public string JoinText
	{
		get { return JoinTextProperty.GetValue(); }
		set { JoinTextProperty.SetValue(value); }
	}

	public Property<bool> JoinVisibleProperty
	{
		get { return _privateJoinVisibleProperty; }
	}

	public bool JoinVisible
	{
		get { return JoinVisibleProperty.GetValue(); }
		set { JoinVisibleProperty.SetValue(value); }
	}

	public Property<string> WithdrawTextProperty
	{
		get { return _privateWithdrawTextProperty; }
	}

	public string WithdrawText
	{
		get { return WithdrawTextProperty.GetValue(); }
		set { WithdrawTextProperty.SetValue(value); }
	}

	public Property<bool> WithdrawVisibleProperty
	{
		get { return _privateWithdrawVisibleProperty; }
	}

	public bool WithdrawVisible
	{
		get { return WithdrawVisibleProperty.GetValue(); }
		set { WithdrawVisibleProperty.SetValue(value); }
	}

	public Property<Vector3> InfoBtnPositionProperty
	{
		get { return _privateInfoBtnPositionProperty; }
	}

	public Vector3 InfoBtnPosition
	{
		get { return InfoBtnPositionProperty.GetValue(); }
		set { InfoBtnPositionProperty.SetValue(value); }
	}

	private bool IsOpen
	{
		get { return _allianceData.AllianceStatus == AllianceStatusType.Open; }
	}

	private bool Invited
	{
		// Read from the alliance manager's invitations on every call, not stored.
		get { return CoreBase.Game.AllianceManager.Invitations.Contains(_allianceData.Id); }
	}

	/// <summary>Opens the alliance's info, members and wall.</summary>
	public void Info()
	{
		// Hands the whole alliance data to EnemyAlliancePanel.Open.
		EnemyAlliancePanel.Open(_allianceData);
	}

	/// <summary>Joins an open alliance or one that invited the user, and sends a request to a closed one; a full one refuses.</summary>
	public void Join()
	{
		// Uses the same rule as the button's visibility, so a hidden Join does nothing.
		if (!JoinVisible)
		{
			return;
		}
		// A MaxMembers of 0 or less skips this test. Otherwise 50 of 50 shows ClanIsFull, while 49
		// of 50 goes on.
		if (_allianceData.MaxMembers > 0 && _allianceData.MembersCount >= _allianceData.MaxMembers)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Alliance_PlayerNotIn_Dialog.ClanIsFull, null, null);
		}
		else if (IsOpen || Invited)
		{
			// Reached only with room left; an invitation lets the user join even a closed alliance
			// at once.
			CoreBase.Server.Alliance.Join(_allianceData.Id);
		}
		else
		{
			// A closed alliance without an invitation gets a request, which a row built with the
			// flag set offers to withdraw.
			CoreBase.Server.Alliance.Request(_allianceData.Id);
		}
	}

	/// <summary>Asks whether to withdraw the request sent.</summary>
	public void Withdraw()
	{
		// As with Join, a hidden Withdraw does nothing.
		if (!WithdrawVisible)
		{
			return;
		}
		PanelData data = new PanelData();
		data.Set("alliance", _allianceData);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<AllianceCancelRequestByUserDialog>(), data);
	}

	protected override void CreateControls()
	{
		// Any alliance of the user's hides both Join and Withdraw.
		bool member = CoreBase.Game.User.Alliance != null;
		Name = "[" + _allianceData.Tag + "] " + _allianceData.Name;
		// Assumes Leader is set; its Name is read with no null test.
		Leader = _allianceData.Leader.Name;
		AllianceType = GetAllianceType();
		SetMembersCount();
		Power = Helper.FormatNumberWithSeparator(_allianceData.Power);
		// Invited takes precedence, so an open alliance that invited the user still reads
		// AcceptInvitation.
		JoinText = Invited ? Language.Common.AcceptInvitation : IsOpen ? Language.Common.Join : Language.Common.SendRequest;
		JoinVisible = !member && !_alreadySendRequest;
		WithdrawText = Language.Alliance_PlayerNotIn_Dialog.WithdrawRequest;
		WithdrawVisible = !member && _alreadySendRequest;
		// Both false means no action button shows, which is the case where the info button is
		// centered.
		SetInfoButtonPosition(!JoinVisible && !WithdrawVisible);
	}

	/// <summary>Places the info button, in the middle of the row where no other button shows.</summary>
	protected virtual void SetInfoButtonPosition(bool isCentered)
	{
		// The button is centered at y -50 when no other button shows and raised to -15 beside one.
		InfoBtnPosition = isCentered ? new Vector3(0f, -50f, 0f) : new Vector3(0f, -15f, 0f);
	}

	protected virtual string GetAllianceType()
	{
		// Any status other than Open counts as closed.
		return IsOpen ? Language.AnotherAlliance_Information_Dialog.Opened : Language.Alliance_PlayerNotIn_Dialog.Closed;
	}

	protected virtual void SetMembersCount()
	{
		// Shown as count over maximum, for example "12/30".
		MembersCount = _allianceData.MembersCount + "/" + _allianceData.MaxMembers;
	}
}
