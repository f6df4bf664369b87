using DictionaryInfo;
using EZData;

/// <summary>The note that a march's army is not known; the watchtower, built higher, would show it.</summary>
public class MarchDetailsNoArmy : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public MarchDetailsNoArmy(bool showGoToBuilding)
		: base("MarchDetailsNoArmy")
	{
		Text = showGoToBuilding ? Language.CommandCenter_MarchMoreDetailed_Screen.ToGetMoreInformationAboutEnemyGoToWatchtowerAndUpgradeIt : Language.CommandCenter_Dialog.NoForces;
	}

	public Property<string> TextProperty
	{
		get { return _privateTextProperty; }
	}

	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	/// <summary>Opens the city's watchtower.</summary>
	public void GoToBuilding()
	{
		Data.BuildingData watchtower = DataHelper.GetBuildingByType(BuildingType.Watchtower, CoreBase.Game.User.CurrentCity.Id);
		if (watchtower != null)
		{
			BuildingPanel.Open(watchtower);
		}
	}
}
