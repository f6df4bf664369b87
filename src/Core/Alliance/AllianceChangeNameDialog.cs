/// <summary>Renames the user's alliance: the name and tag typed in its content.</summary>
public class AllianceChangeNameDialog : DialogControl
{
	public AllianceChangeNameDialog(int width = 0, int height = 0)
		: base("AllianceChangeNameDialog")
	{
		Width = width;
		Height = height;
	}

	protected override void CreateControls()
	{
		Caption = Language.Alliance_PlayerIn_Dialog.ChangeName;
		AddChild(IoCSetup.Resolve<AllianceChangeNameDialogContent>());
	}
}
