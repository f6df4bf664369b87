using Braredex.Vikings.Server.API;

/// <summary>The players who asked to join the user's alliance, each to accept or refuse.</summary>
public class AllianceIncomingRequestsPanel : DialogControl
{
	public AllianceIncomingRequestsPanel()
		: base("AllianceIncomingRequestsPanel")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.Alliance_PlayerIn_Dialog.ApplicationsForMembership;
		TopBorder();
		AddChild(IoCSetup.Resolve<AllianceRequestsPanelContent>(MessageType.AllianceRequest));
	}

	protected virtual void TopBorder()
	{
	}
}
