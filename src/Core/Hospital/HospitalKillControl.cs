using Braredex.Vikings.Server.API.Dictionary;

/// <summary>The wounded to dismiss; dismissing takes them off on the server.</summary>
public class HospitalKillControl : UnitCountControl
{
	public HospitalKillControl(UnitId unitId, int count)
		: base(unitId, count, "HospitalKillControl")
	{
	}

	public void Dismiss()
	{
		PanelManager.Back();
		CoreBase.Server.Recovery.Dismiss(CoreBase.Game.User.CurrentCity.Id, UnitId, UnitCount);
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		DescriptionText = Language.Lazaret_Dialog.RidConfirmText;
	}
}
