using Braredex.Vikings.Server.API.Dictionary;

/// <summary>The warriors to dismiss; dismissing takes them off the city on the server.</summary>
public class BarrackRemoveControl : UnitCountControl
{
	public BarrackRemoveControl(UnitId unitId, int count)
		: base(unitId, count, "BarrackRemoveControl")
	{
	}

	public void Dismiss()
	{
		PanelManager.Back();
		CoreBase.Server.Unit.Dismiss(CoreBase.Game.User.CurrentCity.Id, UnitId, UnitCount);
	}
}
