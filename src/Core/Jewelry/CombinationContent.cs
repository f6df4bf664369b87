/// <summary>Combining a stone from its information (data "jewel"): the stones it takes and makes, and the four places to fill.</summary>
public class CombinationContent : DialogControl
{
	public CombinationContent()
		: base("CombinationContent")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.Jewellery_Dialog.TabName_Combine;
		AddTopBorderControl();
		AddChild(IoCSetup.Resolve<ReadyToCombineBlock>(Data));
		AddChild(IoCSetup.Resolve<CombinationBlock>(), Data);
	}

	protected virtual void AddTopBorderControl()
	{
		AddChild(new TopBorderControl());
	}
}
