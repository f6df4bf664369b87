using Data;

/// <summary>The hospital's recovery: its first entry running, shown while there is one.</summary>
public class HospitalProgressContent : DynamicControl
{
	protected HospitalUnderProgressBlock _hospitalUnderProgressBlock;

	public HospitalProgressContent()
		: base("HospitalProgressContent")
	{
		RequireContextBinding = false;
	}

	/// <summary>Shows or hides the recovery block.</summary>
	public virtual void SetVisibility(bool value)
	{
		Visible = value;
	}

	/// <summary>Shows the first entry of the city's recovery, or hides the block while there is none.</summary>
	public void UpdateVisibility()
	{
		CityData city = CoreBase.Game.User.CurrentCity;
		if (city.RecoveryQueue.Count > 0)
		{
			_hospitalUnderProgressBlock.Show(city.RecoveryQueue[0]);
		}
		SetVisibility(city.RecoveryQueue.Count > 0);
	}

	protected override void CreateControls()
	{
		_hospitalUnderProgressBlock = (HospitalUnderProgressBlock)AddChild(IoCSetup.Resolve<HospitalUnderProgressBlock>());
		UpdateVisibility();
	}
}
