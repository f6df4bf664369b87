/// <summary>The packs of the one resource a work lacks (data "resource").</summary>
public class SimpleResourcesShopPanel : DialogControl
{
	public SimpleResourcesShopPanel()
		: base("SimpleResourcesShopPanel")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.Items_Store_Dialog.Tab_Resource;
		// Hooks run around the packs in this order: top control, top spacing, packs, bottom
		// spacing. Here they add nothing.
		DynamicControl bg = AddChild<BackgroundControl>();
		AddTopControl(bg);
		AddTopSpacing(bg);
		// The resource whose packs are listed is named by data "resource".
		ResourcesShopPanel.AddPacks(bg, Data.Get<string>("resource"));
		AddBottomSpacing(bg);
	}

	protected virtual void AddTopControl(DynamicControl bg)
	{
	}

	protected virtual void AddTopSpacing(DynamicControl bg)
	{
	}

	protected virtual void AddBottomSpacing(DynamicControl bg)
	{
	}
}
