/// <summary>Choosing the stone to inlay in an armor's slot (data ArmorData, "slot").</summary>
public class InsertJewelPanel : DialogControl
{
	public InsertJewelPanel()
		: base("InsertJewelPanel")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.Jewellery_Dialog.RuneInlay;
		TopBorder();
		AddChild(IoCSetup.Resolve<InsertJewelPanelContent>(), Data);
	}

	protected virtual void TopBorder()
	{
		AddChild(new TopBorderControl());
	}
}
