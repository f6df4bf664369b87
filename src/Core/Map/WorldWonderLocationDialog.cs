using Braredex.Vikings.Server.API.Dictionary;

/// <summary>A kingdom's wonder, its place of power (data WorldLocation): its status, then the tabs of its info and of its dignities.</summary>
public class WorldWonderLocationDialog : DialogControl
{
	public WorldWonderLocationDialog()
		: base("WorldWonderLocationDialog")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.Locations.Name[(int)LocationType.Capital];
		TopSpacing();
		AddChild(IoCSetup.Resolve<WonderStatusControl>(), Data);
		TabControl tabs = (TabControl)AddChild(new TabControl("TabButton", "TabControl"));
		tabs.AddTab(Language.PlaceOfPower_Title_Dialog.Tab_Info, WithData(IoCSetup.Resolve<WonderInfoTabContent>()));
		tabs.AddTab(Language.PlaceOfPower_Title_Dialog.Tab_Title, WithData(IoCSetup.Resolve<WonderDignityContent>()));
	}

	protected virtual void TopSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}

	private DynamicControl WithData(DynamicControl content)
	{
		content.Data = Data;
		return content;
	}
}
