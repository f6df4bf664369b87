/// <summary>Asks whether to expel the member of data "member" from the alliance.</summary>
public class AllianceExpelUserDialog : DialogControl
{
	public AllianceExpelUserDialog(int width = 0, int height = 0)
		: base("AllianceExpelUserDialog")
	{
		Width = width;
		Height = height;
	}

	protected override void CreateControls()
	{
		Caption = Language.Common.ExpelFromClan;
		AddChild(IoCSetup.Resolve<AllianceExpelUserDialogContent>(), Data);
	}
}
