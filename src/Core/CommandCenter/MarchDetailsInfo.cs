using Data;
using EZData;

/// <summary>The head of a march's details: as in the list, with the recall of an outgoing march of the user's.</summary>
public class MarchDetailsInfo : MarchInfoBase
{
	private readonly Property<bool> _privateCancelVisibleProperty = new Property<bool>();
	private readonly Property<bool> _privateSpeedupVisibleProperty = new Property<bool>();
	private readonly Property<bool> _privateSpeedupRightVisibleProperty = new Property<bool>();
	private readonly Property<bool> _privateSpeedupMiddleVisibleProperty = new Property<bool>();

	public MarchDetailsInfo(MarchBaseData march)
		: base(march, "MarchDetailsInfo")
	{
	}

	public Property<bool> CancelVisibleProperty
	{
		get { return _privateCancelVisibleProperty; }
	}

	public bool CancelVisible
	{
		get { return CancelVisibleProperty.GetValue(); }
		set { CancelVisibleProperty.SetValue(value); }
	}

	public Property<bool> SpeedupVisibleProperty
	{
		get { return _privateSpeedupVisibleProperty; }
	}

	public bool SpeedupVisible
	{
		get { return SpeedupVisibleProperty.GetValue(); }
		set { SpeedupVisibleProperty.SetValue(value); }
	}

	public Property<bool> SpeedupRightVisibleProperty
	{
		get { return _privateSpeedupRightVisibleProperty; }
	}

	public bool SpeedupRightVisible
	{
		get { return SpeedupRightVisibleProperty.GetValue(); }
		set { SpeedupRightVisibleProperty.SetValue(value); }
	}

	public Property<bool> SpeedupMiddleVisibleProperty
	{
		get { return _privateSpeedupMiddleVisibleProperty; }
	}

	public bool SpeedupMiddleVisible
	{
		get { return SpeedupMiddleVisibleProperty.GetValue(); }
		set { SpeedupMiddleVisibleProperty.SetValue(value); }
	}

	/// <summary>Opens the recall of the march, where it may be recalled.</summary>
	public void Cancel()
	{
		if (CancelVisible)
		{
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<MarchCancelCancelBlock>(MarchBase), new PanelData { CityId = MarchBase.CityId });
		}
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		UpdateButtonState();
	}

	/// <summary>Only an outgoing march of the user's may be recalled; marches are not sped up.</summary>
	protected virtual void UpdateButtonState()
	{
		CancelVisible = March != null && March.IsOut;
		SpeedupVisible = false;
	}
}
