/// <summary>Hands the alliance's leadership to another member, chosen in its content.</summary>
public class AllianceGiveLeadershipPanel : DialogControl
{
	public AllianceGiveLeadershipPanel()
		: base("AllianceGiveLeadershipPanel")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.Alliance_PlayerIn_TransferPower_Screen.Win_Name;
		TopBorder();
		AddChild(IoCSetup.Resolve<AllianceGiveLeadershipPanelContent>());
	}

	protected virtual void TopBorder()
	{
	}
}
