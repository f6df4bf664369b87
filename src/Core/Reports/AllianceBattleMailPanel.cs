/// <summary>The battles of the alliance's members, from the alliance.</summary>
public class AllianceBattleMailPanel : DialogControl
{
	public AllianceBattleMailPanel()
		: base("AllianceBattleMailPanel")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.Alliance_PlayerIn_Dialog.BattlesOfClanParticipants;
		TopBorder();
		AddChild(IoCSetup.Resolve<AllianceBattleMailList>());
	}

	protected virtual void TopBorder()
	{
	}
}
