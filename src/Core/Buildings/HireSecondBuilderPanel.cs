/// <summary>Offers a second builder while the only one is busy.</summary>
public class HireSecondBuilderPanel : HireSecondWorkerPanel
{
	public HireSecondBuilderPanel()
		: base("HireSecondBuilderPanel")
	{
	}

	protected override SecondWorkerContent CreateContent()
	{
		Caption = Language.Message.HireSecondConstructor;
		return IoCSetup.Resolve<BuildingIsInProgressWithSecondBuilderContent>();
	}
}
