/// <summary>The button that sends an ally's reinforcement out of the city, back to its owner, after a confirm.</summary>
public class EmbassySendBackButton : ReinforceSendBackButton
{
	public EmbassySendBackButton()
		: base("EmbassySendBackButton")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.Common.SendBack;
	}

	protected override string Question()
	{
		return string.Format(Language.Message.YouSureYouWantToRefuseFromReinforcementsOfJarlNAndSendHisForcesBack, Reinforce.Player);
	}

	protected override void Send()
	{
		CoreBase.Server.March.SendBack(Reinforce.CityId, Reinforce.Id);
	}
}
