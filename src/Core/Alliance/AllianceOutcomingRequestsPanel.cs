using Braredex.Vikings.Server.API;

/// <summary>The players the user's alliance invited, each invitation to cancel.</summary>
public class AllianceOutcomingRequestsPanel : DialogControl
{
	public AllianceOutcomingRequestsPanel()
		: base("AllianceOutcomingRequestsPanel")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.Alliance_PlayerIn_Dialog.SentInvitations;
		TopBorder();
		AddChild(IoCSetup.Resolve<AllianceRequestsPanelContent>(MessageType.AllianceInvitation));
	}

	protected virtual void TopBorder()
	{
	}
}
