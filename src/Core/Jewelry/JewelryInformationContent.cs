using Data;
using EZData;

/// <summary>
/// A stone's information: its icon, class and count held, what it adds; in an armor's slot, taking it out;
/// above the slot's class, the class the slot takes.
/// </summary>
public class JewelryInformationContent : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public JewelryInformationContent()
		: base("JewelryInformationContent")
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

	private JewelData Jewel
	{
		get { return Data.Get<JewelData>("jewel"); }
	}

	/// <summary>Opens the combination of four of the stone into the next class.</summary>
	public void Combine()
	{
		PanelData data = new PanelData();
		data.Set("jewel", Jewel);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<CombinationContent>(), data);
	}

	/// <summary>Takes the stone out of the armor's slot it stands in.</summary>
	public void Extract()
	{
		if (Data.ArmorData != null && Data.Get<JewelryInformationDialog.JewelryInformationState>("state") == JewelryInformationDialog.JewelryInformationState.Extract)
		{
			JewelryActions.Extract(Data.ArmorData, Data.Get<int>("slot"));
		}
	}

	protected override void CreateControls()
	{
		JewelryInformationDialog.JewelryInformationState state = Data.Get<JewelryInformationDialog.JewelryInformationState>("state");
		Width = GetWidth();
		Height = GetBaseHeight(state) + GetBonusHeight();
		int held = CoreBase.Game.CraftManager.JewelCount(Jewel.Id, Jewel.ClassType);
		AddChild(IoCSetup.Resolve<JewelryInformationIcon>(CoreBase.Game.Dictionary.Jewels[Jewel.Id], Jewel.ClassType, state == JewelryInformationDialog.JewelryInformationState.Combination, held));
		Text = Language.Jewellery_Dialog.StoneInfoBonusStone + ": " + JewelryActions.Bonus(Jewel.Id, Jewel.ClassType);
		if (state == JewelryInformationDialog.JewelryInformationState.InsertError)
		{
			AddChild(IoCSetup.Resolve<MaxJewelClassErrorBlock>(), Data);
		}
	}

	/// <summary>The room a line of bonus takes.</summary>
	protected virtual int GetBonusHeight()
	{
		return 30;
	}

	protected virtual int GetWidth()
	{
		return 560;
	}

	protected virtual int GetBaseHeight(JewelryInformationDialog.JewelryInformationState state)
	{
		return state == JewelryInformationDialog.JewelryInformationState.InsertError ? 530 : 520;
	}
}
