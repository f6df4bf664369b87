/*
 * Sets up the main screen's bottom buttons. Init makes the panel visible and copies seven captions
 * from Language.BottomPanel, and the Open methods route each button to its panel. The captions are
 * read only in Init, so after another language is loaded they change only if Init runs again. City
 * and Map have captions here but no open method in this class.
 */
using EZData;

/// <summary>The main screen's bottom panel: the captions of its buttons.</summary>
public class BottomPanel : Control
{
	private readonly Property<string> _privateItemsProperty = new Property<string>();
	private readonly Property<string> _privateAllianceProperty = new Property<string>();
	private readonly Property<string> _privateMapProperty = new Property<string>();
	private readonly Property<string> _privateForcesTrainingProperty = new Property<string>();
	private readonly Property<string> _privateMailProperty = new Property<string>();
	private readonly Property<string> _privateCityProperty = new Property<string>();
	private readonly Property<string> _privateMenuProperty = new Property<string>();

	public Property<string> ItemsProperty
	{
		get { return _privateItemsProperty; }
	}

	public string Items
	{
		get { return ItemsProperty.GetValue(); }
		set { ItemsProperty.SetValue(value); }
	}

	public Property<string> AllianceProperty
	{
		get { return _privateAllianceProperty; }
	}

	public string Alliance
	{
		get { return AllianceProperty.GetValue(); }
		set { AllianceProperty.SetValue(value); }
	}

	public Property<string> MapProperty
	{
		get { return _privateMapProperty; }
	}

	public string Map
	{
		get { return MapProperty.GetValue(); }
		set { MapProperty.SetValue(value); }
	}

	public Property<string> ForcesTrainingProperty
	{
		get { return _privateForcesTrainingProperty; }
	}

	public string ForcesTraining
	{
		get { return ForcesTrainingProperty.GetValue(); }
		set { ForcesTrainingProperty.SetValue(value); }
	}

	public Property<string> MailProperty
	{
		get { return _privateMailProperty; }
	}

	public string Mail
	{
		get { return MailProperty.GetValue(); }
		set { MailProperty.SetValue(value); }
	}

	public Property<string> CityProperty
	{
		get { return _privateCityProperty; }
	}

	public string City
	{
		get { return CityProperty.GetValue(); }
		set { CityProperty.SetValue(value); }
	}

	public Property<string> MenuProperty
	{
		get { return _privateMenuProperty; }
	}

	public string Menu
	{
		get { return MenuProperty.GetValue(); }
		set { MenuProperty.SetValue(value); }
	}

	public override void Init()
	{
		// Init both shows the panel and sets the captions, so calling it again only rewrites them
		// from the current language.
		Visible = true;
		Items = Language.BottomPanel.Items;
		Alliance = Language.BottomPanel.Alliance;
		Map = Language.BottomPanel.Map;
		ForcesTraining = Language.BottomPanel.ForcesTraining;
		Mail = Language.BottomPanel.Mail;
		City = Language.BottomPanel.City;
		Menu = Language.BottomPanel.Menu;
	}

	public void OpenItems()
	{
		// Items opens the item shop through MainMenuPanel.Open<T>, as Mail and Menu do; the
		// alliance goes through AlliancePanel.Open instead.
		MainMenuPanel.Open<ItemShopPanel>();
	}

	/// <summary>The user's alliance, or the catalog of alliances for a user in none.</summary>
	public void OpenAlliance()
	{
		AlliancePanel.Open();
	}

	/// <summary>The mail: letters, system mails, reports and contacts.</summary>
	public void OpenMail()
	{
		MainMenuPanel.Open<MailPanel>();
	}

	/// <summary>The barracks of the current city.</summary>
	public void OpenForcesTraining()
	{
		// Looks up the barracks by type in the current city only. If the lookup gives null,
		// nothing opens and no message is shown.
		Data.BuildingData barracks = DataHelper.GetBuildingByType(DictionaryInfo.BuildingType.Barracks, CoreBase.Game.User.CurrentCity.Id);
		if (barracks != null)
		{
			BuildingPanel.Open(barracks);
		}
	}

	public void OpenMenu()
	{
		// The main menu opens itself through the same generic MainMenuPanel.Open<T>.
		MainMenuPanel.Open<MainMenuPanel>();
	}
}
