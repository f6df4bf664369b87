/// <summary>The embassy's tabs: the reinforcements it hosts, and the alliance's assaults.</summary>
public class EmbassyTabs : DynamicControl
{
	public EmbassyTabs()
		: base("EmbassyTabs")
	{
		RequireContextBinding = false;
	}

	protected override void CreateControls()
	{
		TabControl tabs = (TabControl)AddChild(new TabControl("TabButton", "TabControl"));
		tabs.AddTab(Language.Embassy_Dialog.Tab_Reinforcements, IoCSetup.Resolve<EmbassyContent>(tabs));
		tabs.AddTab(Language.Embassy_Dialog.Tab_ReadyForOnslaught, IoCSetup.Resolve<EmbassyAssaultContent>(tabs));
	}
}
