using EZData;

/// <summary>The work of a building running: what it does and the time left until its end (data "value", a game time).</summary>
public class BuildingIsInProcessContainer : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();
	private readonly Property<string> _privateTimeLeftProperty = new Property<string>();

	public BuildingIsInProcessContainer()
		: base("BuildingIsInProcessContainer")
	{
		Height = Veltelix.BuildingIsInProcessContainerConst.Height;
	}

	public Property<string> CaptionProperty
	{
		get { return _privateCaptionProperty; }
	}

	public string Caption
	{
		get { return CaptionProperty.GetValue(); }
		set { CaptionProperty.SetValue(value); }
	}

	public Property<string> TimeLeftProperty
	{
		get { return _privateTimeLeftProperty; }
	}

	public string TimeLeft
	{
		get { return TimeLeftProperty.GetValue(); }
		set { TimeLeftProperty.SetValue(value); }
	}

	/// <summary>Whether the panel that holds it is being taken off the screen.</summary>
	protected bool IsPanelCleaning { get; private set; }

	/// <summary>Opens the speed-ups of the work.</summary>
	public void SpeedUp()
	{
		PanelData data = new PanelData { CityId = Data.CityId };
		data.Set("buildingData", Data.Get<Data.BuildingData>("buildingData"));
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<SpeedupPanel>(), data);
	}

	public override void Clean()
	{
		IsPanelCleaning = true;
		base.Clean();
	}

	protected override void CreateControls()
	{
		Data.BuildingData building = Data.Get<Data.BuildingData>("buildingData");
		Caption = building.Level == 0 ? Language.BuildingInfo.BuildingsConstructionInProgress : Language.BuildingInfo.BuildingsImprovementInProgress;
		float endTime = Data.Get<float>("value");
		UpdateEachFrame(() => TimeLeft = Helper.SecondsToString(endTime - UnityEngine.Time.time));
	}
}
