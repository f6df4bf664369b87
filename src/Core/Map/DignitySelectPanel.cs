/// <summary>The dignities of the kingdom the king may give the player of a location (data WorldLocation), each with Assign.</summary>
public class DignitySelectPanel : DialogControl
{
	public DignitySelectPanel()
		: base("DignitySelectPanel")
	{
	}

	protected DynamicControl BgControl { get; private set; }

	protected override void CreateControls()
	{
		Caption = Language.Common.Title;
		BgControl = AddChild(new BackgroundControl());
		TopBorder();
		AddTopSpacing();
		BgControl.AddChild(new TextMessageBlock(Language.PlaceOfPower_Title_Dialog.ItIistsAllAvailableTitlesThatYouCanAssignToSelectedJarl));
		BgControl.AddChild(IoCSetup.Resolve<DignityListContent>(false), Data);
	}

	protected virtual void TopBorder()
	{
		AddChild(new TopBorderControl(), BgControl);
	}

	protected virtual void AddTopSpacing()
	{
	}
}
