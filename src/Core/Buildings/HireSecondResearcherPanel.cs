/// <summary>Offers a second researcher while the only one is busy.</summary>
public class HireSecondResearcherPanel : HireSecondWorkerPanel
{
	public HireSecondResearcherPanel()
		: base("HireSecondResearcherPanel")
	{
	}

	protected override SecondWorkerContent CreateContent()
	{
		Caption = Language.Researches_Dialog.ResearchInProgress;
		return IoCSetup.Resolve<ResearchIsInProgressWithSecondResearcherContent>();
	}
}
