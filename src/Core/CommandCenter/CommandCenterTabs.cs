/// <summary>The command center's tabs: the marches, the forces by where they are, and the garrisons.</summary>
public class CommandCenterTabs : DynamicControl
{
	public CommandCenterTabs()
		: base("CommandCenterTabs")
	{
		RequireContextBinding = false;
	}

	protected override void CreateControls()
	{
		TabControl tabs = (TabControl)AddChild(new TabControl("TabButton", "TabControl"));
		tabs.AddTab(Language.CommandCenter_Dialog.Tab_Marches, IoCSetup.Resolve<CommandCenterMarchesContent>());
		tabs.AddTab(Language.CommandCenter_Dialog.Tab_ForcesInCity, IoCSetup.Resolve<CommandCenterUnitsContent>());
		tabs.AddTab(Language.CommandCenter_Dialog.Tab_Garrisons, IoCSetup.Resolve<CommandCenterGarrisonContent>());
	}
}
