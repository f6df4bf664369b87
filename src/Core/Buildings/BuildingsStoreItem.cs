using DictionaryInfo;
using EZData;

/// <summary>A building offered in the buildings store: its name and what building it costs; choosing it shows its details.</summary>
public class BuildingsStoreItem : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateCostProperty = new Property<string>();

	private PanelData _store;

	public BuildingsStoreItem()
		: base("BuildingsStoreItem")
	{
	}

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
	}

	public Property<string> CostProperty
	{
		get { return _privateCostProperty; }
	}

	public string Cost
	{
		get { return CostProperty.GetValue(); }
		set { CostProperty.SetValue(value); }
	}

	/// <summary>Shows the building type offered for the store's placement (data "placementId").</summary>
	public void Fill(Building building, PanelData store)
	{
		_store = new PanelData { CityId = store.CityId };
		_store.Set("placementId", store.Get<int>("placementId"));
		_store.Set("building", building);
		Name = Language.Buildings.Name[building.Id];
		Level first;
		Cost = building.Levels.TryGetValue(1, out first) ? Helper.SecondsToString(first.Time) : "";
	}

	public void Select()
	{
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<SelectBuildingTypeBlock>(_store), _store);
	}
}
