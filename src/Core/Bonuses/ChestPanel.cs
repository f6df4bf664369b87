using DictionaryInfo;

/// <summary>The panel of a chest item being opened (data "item"): its caption over the chest's block.</summary>
public class ChestPanel : DialogControl
{
	/// <summary>Whether the panel takes the whole screen; set before it builds.</summary>
	protected bool _useFullRect;

	public ChestPanel(string prefabName)
		: base(prefabName)
	{
	}

	/// <summary>Opens the panel of the chest item.</summary>
	public static void Open(Item chest)
	{
		PanelData data = new PanelData();
		data.Set("item", chest);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<ChestPanel>(), data);
	}

	/// <summary>Closes this panel, wherever it stands among the open ones.</summary>
	public override void Close()
	{
		PanelManager.Instance.Close(this);
	}

	protected override void CreateControls()
	{
		IsFlexibleWidth = IsFlexibleHeight = _useFullRect;
		Caption = Language.Chest_Dialog.Win_Name;
		DynamicControl bg = AddChild<BackgroundControl>();
		bg.AddChild(IoCSetup.Resolve<ChestBlock>(), Data);
	}
}
