using Data;

/// <summary>A stone's information (data "jewel", "state"; an armor's slot where it stands in one).</summary>
public class JewelryInformationDialog : DialogControl
{
	public JewelryInformationDialog()
		: base("JewelryInformationDialog")
	{
	}

	/// <summary>What the information is shown for.</summary>
	public enum JewelryInformationState
	{
		Information,
		Combination,
		Insert,
		Extract,
		InsertError
	}

	/// <summary>Opens the stone's information in the state; the armor and slot come from the data given.</summary>
	public static void Open(JewelryInformationState state, JewelData jewel, PanelData from)
	{
		PanelData data = from ?? new PanelData();
		data.Set("jewel", jewel);
		data.Set("state", state);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<JewelryInformationDialog>(), data);
	}

	protected override void CreateControls()
	{
		Caption = Language.Jewellery_Dialog.StoneInfoCaption;
		AddChild(IoCSetup.Resolve<JewelryInformationContent>(), Data);
	}
}
