/// <summary>The offer of a second builder, so that two buildings are worked on at once.</summary>
public class BuildingIsInProgressWithSecondBuilderContent : SecondWorkerContent
{
	public BuildingIsInProgressWithSecondBuilderContent()
		: base("BuildingIsInProgressWithSecondBuilderContent")
	{
	}

	protected override long PriceInGold
	{
		get { return CoreBase.Game.Dictionary.SecondBuilderPrice; }
	}

	protected override string DescriptionText
	{
		get { return Language.Message.HireSecondConstructor; }
	}

	protected override void HireWorker()
	{
		CoreBase.Server.Building.HireSecondBuilder();
	}
}
