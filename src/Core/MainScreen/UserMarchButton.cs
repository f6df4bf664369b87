using EZData;

/// <summary>The main screen's button of the user's marches: how many there are; a click opens the command center.</summary>
public class UserMarchButton : Control
{
	private readonly Property<int> _privateCountProperty = new Property<int>();

	public Property<int> CountProperty
	{
		get { return _privateCountProperty; }
	}

	public int Count
	{
		get { return CountProperty.GetValue(); }
		set { CountProperty.SetValue(value); }
	}

	public override void Init()
	{
		Visible = true;
		UpdateCount();
		CoreBase.Game.MarchManager.MarchesChanged += UpdateCount;
	}

	/// <summary>Opens the current city's command center, or says that marches need one.</summary>
	public void Open()
	{
		Data.BuildingData center = DataHelper.GetBuildingByType(DictionaryInfo.BuildingType.CommandCenter, CoreBase.Game.User.CurrentCity.Id);
		if (center == null)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.ToSendMarchesYouHaveToBuildCommandCenter, null, null);
			return;
		}
		BuildingPanel.Open(center);
	}

	private void UpdateCount()
	{
		Count = CoreBase.Game.User.CurrentCity.Marches.Count;
	}
}
