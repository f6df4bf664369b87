using EZData;

/// <summary>A closed slot of an armor (data ArmorData): that it is not open, and how many of the armor's slots are.</summary>
public class JewelrySlotAlertBackground : DialogControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public JewelrySlotAlertBackground()
		: base("JewelrySlotAlertBackground")
	{
	}

	public Property<string> TextProperty
	{
		get { return _privateTextProperty; }
	}

	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		Caption = Language.Message.Attention;
		int open = 0;
		for (int slot = 0; slot < JewelryActions.SlotCount(Data.ArmorData); slot++)
		{
			open += JewelryActions.IsOpen(Data.ArmorData, slot) ? 1 : 0;
		}
		Text = Language.Jewellery_Dialog.NotAvailable + ". " + Language.Jewellery_Dialog.AmountStoneSlot + ": " + open + "/" + JewelryActions.SlotCount(Data.ArmorData);
	}
}
