/// <summary>The user's alliance's wall.</summary>
public class AllianceWallPanel : DialogControl
{
	public AllianceWallPanel()
		: base("AllianceWallPanel")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.Alliance_PlayerIn_Dialog.WallOfClan;
		// TopBorder runs between the caption and the wall content. It does nothing here, so a
		// subclass can insert controls at that point.
		TopBorder();
		AddChild(IoCSetup.Resolve<AllianceWallPanelContent>(CoreBase.Game.User.Alliance));
	}

	protected virtual void TopBorder()
	{
	}
}
