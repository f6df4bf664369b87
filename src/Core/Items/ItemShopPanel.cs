/// <summary>The items: a tab of those the user owns and one of the shop's.</summary>
public class ItemShopPanel : DialogControl
{
	public ItemShopPanel()
		: base("ItemShopPanel")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.Items_Store_Dialog.WindowName;
		Tabs tabs = (Tabs)AddChild(IoCSetup.Resolve<Tabs>(null, null));
		tabs.AddTab(Language.Items_Store_Dialog.Tab_MyItems);
		tabs.AddTab(Language.Items_Store_Dialog.Tab_ItemsStore);
		AddTabsSeparator();
		ItemShopContent content = (ItemShopContent)AddChild(IoCSetup.Resolve<ItemShopContent>());
		tabs.TabSelected += content.ShowTab;
	}

	protected virtual void AddTabsSeparator()
	{
	}
}
