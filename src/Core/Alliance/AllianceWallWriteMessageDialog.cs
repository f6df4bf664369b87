/// <summary>A message to write on the user's alliance's wall.</summary>
public class AllianceWallWriteMessageDialog : DialogControl
{
	public AllianceWallWriteMessageDialog(int width = 0, int height = 0)
		: base("AllianceWallWriteMessageDialog")
	{
		Width = width;
		Height = height;
	}

	protected override void CreateControls()
	{
		Caption = Language.Alliance_PlayerIn_Dialog.WriteMessage;
		AddChild(IoCSetup.Resolve<AllianceWallWriteMessageDialogContent>());
	}
}
