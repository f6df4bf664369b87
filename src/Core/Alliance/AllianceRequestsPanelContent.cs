using Braredex.Vikings.Server.API;
using Data;

/// <summary>
/// The players who asked to join the user's alliance (AllianceRequest) or whom it invited
/// (AllianceInvitation), a row each; the list follows the alliance as it changes.
/// </summary>
public class AllianceRequestsPanelContent : DynamicControl
{
	protected readonly MessageType _requestType;
	protected Scroll _scroll;

	public AllianceRequestsPanelContent(MessageType requestType)
		: base("AllianceRequestsPanelContent")
	{
		_requestType = requestType;
	}

	public override void Clean()
	{
		CoreBase.Server.Alliance.AllianceChanged -= Fill;
		base.Clean();
	}

	protected override void CreateControls()
	{
		AddTopScrollSpacing();
		_scroll = AddChild<Scroll>();
		AddBottomScrollSpacing();
		Fill(CoreBase.Game.User.Alliance);
		CoreBase.Server.Alliance.AllianceChanged += Fill;
	}

	protected virtual void AddTopScrollSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	protected virtual void AddBottomScrollSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	private void Fill(AllianceData alliance)
	{
		_scroll.CleanChilds();
		foreach (AllianceMemberData player in _requestType == MessageType.AllianceRequest ? alliance.Requests : alliance.Invitations)
		{
			_scroll.AddChild(new AllianceRequestItem(player, _requestType));
		}
		if (_scroll.ChildCount == 0)
		{
			_scroll.AddChild(new TextMessageBlock(Language.Alliance_PlayerIn_Dialog.NoApplications));
		}
	}
}
