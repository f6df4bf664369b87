/// <summary>The embassy's tab of reinforcements: the allies' warriors the city hosts.</summary>
public class EmbassyContent : DynamicControl
{
	private readonly bool _isWonderPanel;

	/// <summary>The tab of the tab control given; a wonder's panel lists its reinforcements without the embassy's spacing.</summary>
	public EmbassyContent(TabControl tabControl, bool isWonderPanel, string prefabName)
		: base(prefabName)
	{
		_isWonderPanel = isWonderPanel;
		RequireContextBinding = false;
	}

	protected override void CreateControls()
	{
		AddChild(IoCSetup.Resolve<EmbassyClassListContent>(false, _isWonderPanel));
	}
}
