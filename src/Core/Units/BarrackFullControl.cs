using Braredex.Vikings.Server.API.Dictionary;

/// <summary>The warriors chosen beyond what the barracks hold, and the most they hold.</summary>
public class BarrackFullControl : UnitCountControl
{
	public BarrackFullControl(UnitId unitId, int count)
		: base(unitId, count, "BarrackFullControl")
	{
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		DescriptionText = Language.Message.ReachedLimitOnNumberOfTrainedTroops + " " + Helper.FormatNumberWithSeparator(BarrackTrainBlock.Capacity(CoreBase.Game.User.CurrentCity.Id));
	}
}
