/*
 * Fills a city location's level, its X/Y coordinates and a description. The description depends on
 * whether the city's owner is the current user.
 */
using Data;
using EZData;

/// <summary>A city's description: its level, its place and what taking it means.</summary>
public class WorldCityLocationDescriptionBlock : WorldLocationBlock
{
	private readonly Property<string> _privateLevelProperty = new Property<string>();
	private readonly Property<string> _privateCoordsProperty = new Property<string>();
	private readonly Property<string> _privateDescriptionProperty = new Property<string>();

	public WorldCityLocationDescriptionBlock()
		: base("World/CityLocationDescriptionBlock")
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

	public Property<string> CoordsProperty
	{
		get { return _privateCoordsProperty; }
	}

	public string Coords
	{
		get { return CoordsProperty.GetValue(); }
		set { CoordsProperty.SetValue(value); }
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

	protected override void CreateControls()
	{
		base.CreateControls();
		SetCityLevelString(Location);
		Point point = Location.Data.Point;
		// The helper's format receives X as argument 0 and Y as argument 1, so Z never appears in
		// the text.
		Coords = string.Format(IoCSetup.Resolve<IWorldLocationDescriptionBlockHelper>().GetCoordFormat(), point.X, point.Y);
		// Reads User.Id without a null check, so the location must have an owner.
		Description = Location.Data.User.Id == CoreBase.Game.User.Id ? Language.Locations_Dialog.ThisIsYourCity : Language.Locations_Dialog.CitiesOfOtherJarlsUsuallyAreGoodProtectedButInCaseOfSuccessfulAttackLootWillCompensateAllLosses;
	}

	/// <summary>
	/// Virtual, so a skin can change the line; by default it shows the owner's CityLevel.
	/// </summary>
	protected virtual void SetCityLevelString(WorldLocationData location)
	{
		Level = Language.Locations_Dialog.CityLevel + ": " + location.Data.User.CityLevel;
	}
}
