/// <summary>A letter to all the members of the user's alliance.</summary>
public class AllianceMessageToAllPanel : DialogControl
{
	public AllianceMessageToAllPanel()
		: base("AllianceMessageToAllPanel")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.Alliance_PlayerIn_MessageToAllClanParticipants_Screen.Win_Name;
		TopBorder();
		AddChild(IoCSetup.Resolve<AllianceMessageToAllPanelContent>());
	}

	protected virtual void TopBorder()
	{
	}
}
