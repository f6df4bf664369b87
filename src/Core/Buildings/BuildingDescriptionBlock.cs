/*
 * Shows the name, short description, icon and description position of a building. CreateControls
 * subscribes to BuildingManager.Changed and fills the fields at once. Every later change refills
 * all of them, whichever building changed. The building comes from the "building" dictionary
 * entry, or failing that from the "buildingData" entry's Building. Clean removes the subscription.
 */
using Data;
using EZData;
using UnityEngine;

/// <summary>
/// A building's name, description and image: a type of the dictionary (data "building") or a building
/// standing (data "buildingData"), kept up to date as buildings change.
/// </summary>
public class BuildingDescriptionBlock : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateDescriptionProperty = new Property<string>();
	private readonly Property<string> _privateAdditionalInfoProperty = new Property<string>();
	private readonly Property<Vector3> _privateDescriptionPosProperty = new Property<Vector3>();
	private readonly Property<Texture2D> _privateIconProperty = new Property<Texture2D>();

	public BuildingDescriptionBlock()
		: base("BuildingDescriptionBlock")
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

	public Property<string> DescriptionProperty
	{
		get { return _privateDescriptionProperty; }
	}

	public string Description
	{
		get { return DescriptionProperty.GetValue(); }
		set { DescriptionProperty.SetValue(value); }
	}

	public Property<string> AdditionalInfoProperty
	{
		get { return _privateAdditionalInfoProperty; }
	}

	public string AdditionalInfo
	{
		get { return AdditionalInfoProperty.GetValue(); }
		set { AdditionalInfoProperty.SetValue(value); }
	}

	public Property<Vector3> DescriptionPosProperty
	{
		get { return _privateDescriptionPosProperty; }
	}

	public Vector3 DescriptionPos
	{
		get { return DescriptionPosProperty.GetValue(); }
		set { DescriptionPosProperty.SetValue(value); }
	}

	public Property<Texture2D> IconProperty
	{
		get { return _privateIconProperty; }
	}

	public Texture2D Icon
	{
		get { return IconProperty.GetValue(); }
		set { IconProperty.SetValue(value); }
	}

	public override void Clean()
	{
		CoreBase.Game.BuildingManager.Changed -= BuildingChanged;
		base.Clean();
	}

	protected override void CreateControls()
	{
		CoreBase.Game.BuildingManager.Changed += BuildingChanged;
		BuildingsUpdated();
	}

	protected virtual void BuildingsUpdated()
	{
		// "building" wins when both entries are set. When it is null, "buildingData" must be
		// present, because its Building is read without a check.
		DictionaryInfo.Building building = Data.Get<DictionaryInfo.Building>("building") ?? Data.Get<BuildingData>("buildingData").Building;
		Name = Language.Buildings.Name[building.Id];
		Description = Language.Buildings.Description_short[building.Id];
		// The position comes from a Veltelix constant and is turned into a Vector3 with z set to
		// 0.
		Vector2 position = Veltelix.DescriptionBlockConst.DescriptionPos;
		DescriptionPos = new Vector3(position.x, position.y, 0f);
		// The icon path is "Buildings/" followed by the id; for example, id 5 gives "Buildings/5".
		SetImage(IconProperty, "Buildings/" + building.Id);
	}

	/// <summary>
	/// The changed building is ignored: any change at all refreshes this block.
	/// </summary>
	private void BuildingChanged(BuildingData building)
	{
		BuildingsUpdated();
	}
}
