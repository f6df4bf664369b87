/*
 * Shows a location's level and, for resource types, the amount left, with a caption and an icon
 * hook for each resource. The icon loaders are empty virtual methods for subclasses to fill.
 */
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;

/// <summary>What a location holds: its level, and the resource left with its icon.</summary>
public class WorldLocationInfoBlock : WorldLocationBlock
{
	private readonly Property<string> _privateLevelProperty = new Property<string>();
	private readonly Property<string> _privateAmountProperty = new Property<string>();

	public WorldLocationInfoBlock()
		: base("World/LocationInfoBlock")
	{
	}

	public Property<string> LevelProperty
	{
		get { return _privateLevelProperty; }
	}

	public string Level
	{
		get { return LevelProperty.GetValue(); }
		set { LevelProperty.SetValue(value); }
	}

	public Property<string> AmountProperty
	{
		get { return _privateAmountProperty; }
	}

	public string Amount
	{
		get { return AmountProperty.GetValue(); }
		set { AmountProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		LocationData data = Location.Data;
		Level = Language.Locations_Dialog.LocationLevel + ": " + data.Level;
		// Types not listed here, such as cities or monsters, leave Amount unset and show only the
		// level.
		switch (data.Type)
		{
			case LocationType.Food:
				LoadFoodIcon();
				ShowAmount(Language.Locations_Dialog.FoodAmount, data);
				break;
			case LocationType.Metal:
				LoadMetalIcon();
				ShowAmount(Language.Locations_Dialog.MetalAmount, data);
				break;
			case LocationType.Silver:
				LoadSilverIcon();
				ShowAmount(Language.Locations_Dialog.SilverAmount, data);
				break;
			case LocationType.Stone:
				LoadStoneIcon();
				ShowAmount(Language.Locations_Dialog.StoneAmount, data);
				break;
			case LocationType.Wood:
				LoadWoodIcon();
				ShowAmount(Language.Locations_Dialog.WoodAmount, data);
				break;
			case LocationType.Gold:
			// BlackMarket uses the gold icon and the gold caption.
			case LocationType.BlackMarket:
				LoadGoldIcon();
				ShowAmount(Language.Locations_Dialog.GoldAmount, data);
				break;
		}
	}

	protected virtual void LoadFoodIcon()
	{
	}

	protected virtual void LoadMetalIcon()
	{
	}

	protected virtual void LoadStoneIcon()
	{
	}

	protected virtual void LoadWoodIcon()
	{
	}

	protected virtual void LoadSilverIcon()
	{
	}

	protected virtual void LoadGoldIcon()
	{
	}

	private void ShowAmount(string caption, LocationData data)
	{
		// For example, an amount of 125000 becomes the caption, ": " and the number grouped by
		// FormatNumberWithSeparator.
		Amount = caption + ": " + Helper.FormatNumberWithSeparator(data.Amount);
	}
}
