using Data;

/// <summary>A member's menu (data "member"): a letter to him, his role and his expelling.</summary>
public class AlliancePlayerMenuDialog : DialogControl
{
	public AlliancePlayerMenuDialog()
		: base("AlliancePlayerMenuDialog")
	{
	}

	public static void Open(AllianceMemberData member)
	{
		PanelData data = new PanelData();
		data.Set("member", member);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<AlliancePlayerMenuDialog>(), data);
	}

	protected override void CreateControls()
	{
		Caption = Language.Alliance_PlayerIn_Dialog.MenuOfClan;
		AddChild(IoCSetup.Resolve<AlliancePlayerMenuDialogContent>(), Data);
	}
}
