/// <summary>The jewelry: the stones held by element, over the tabs of inlaying, combining and the safe.</summary>
public class JewelryTabs : DynamicControl
{
	public JewelryTabs()
		: base("JewelryTabs")
	{
		RequireContextBinding = false;
	}

	protected override void CreateControls()
	{
		AddChild(IoCSetup.Resolve<JewelryElementsBlock>());
		TabControl tabs = (TabControl)AddChild(new TabControl("TabButton", "TabControl"));
		tabs.AddTab(Language.Jewellery_Dialog.TabName_Inlay, IoCSetup.Resolve<JewelryInlayContent>());
		tabs.AddTab(Language.Jewellery_Dialog.TabName_Combine, IoCSetup.Resolve<JewelryCombintionContent>());
		tabs.AddTab(Language.Jewellery_Dialog.TabName_Cache, IoCSetup.Resolve<JewelrySafeContent>());
	}
}
