/// <summary>
/// Chooses an alliance's crest: data "gerb" is the crest to start from, the crest chosen goes to
/// the "gerbSelected" action; with "saveGerb" it is the user's alliance's own crest, changed with
/// the item of "item".
/// </summary>
public class AllianceCrestEditDialog : DialogControl
{
	public AllianceCrestEditDialog(int width, int height)
		: base("AllianceCrestEditDialog")
	{
		Width = width;
		Height = height;
		DialogHeight = height;
	}

	/// <summary>The height of the dialog's frame, which may differ from its content's.</summary>
	protected int DialogHeight { get; set; }

	public override Point PreferableSize
	{
		get { return new Point(Width, DialogHeight); }
	}

	protected override void CreateControls()
	{
		bool saveGerb = Data.Get<bool>("saveGerb");
		Caption = saveGerb ? Language.Alliance_PlayerNotIn_Dialog.EditClanEmblem : Language.Alliance_PlayerNotIn_Dialog.CreatingClanEmblem;
		AddChild(IoCSetup.Resolve<AllianceCrestEditDialogContent>(saveGerb), Data);
	}
}
