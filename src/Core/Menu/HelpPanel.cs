/// <summary>The help: its topics and the hints of the city.</summary>
public class HelpPanel : InfoPanel
{
	public HelpPanel()
		: base("HelpPanel")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.Menu_Dialog.Help;
		base.CreateControls();
	}

	protected override void AddInfoBlock(DynamicControl bg)
	{
		bg.AddChild(new HelpBlock());
	}
}
