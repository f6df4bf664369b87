/// <summary>The offer of a second researcher, so that two researches run at once.</summary>
public class ResearchIsInProgressWithSecondResearcherContent : SecondWorkerContent
{
	public ResearchIsInProgressWithSecondResearcherContent()
		: base("ResearchIsInProgressWithSecondResearcherContent")
	{
	}

	protected override long PriceInGold
	{
		get { return CoreBase.Game.Dictionary.SecondResearcherPrice; }
	}

	protected override string DescriptionText
	{
		get { return Language.Message.AtThisMomentAlreadyInProgressUpgradeOfResearchYouCanSpeedUpProcessUsingGoldOrHireProphet; }
	}

	protected override void HireWorker()
	{
		CoreBase.Server.Building.HireSecondResearcher();
	}
}
