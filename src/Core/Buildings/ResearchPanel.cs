/// <summary>The researches: a tab that shows the research running, over their list.</summary>
public class ResearchPanel : DialogControl
{
	public ResearchPanel()
		: base("ResearchPanel")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.Researches_Dialog.Window_Name;
		ResearchContent content = new ResearchContent();
		AddChild(IoCSetup.Resolve<ProgressTabButton>(content, null, Language.Researches_Dialog.Tab_Research, ""));
		AddChild(content);
	}
}
