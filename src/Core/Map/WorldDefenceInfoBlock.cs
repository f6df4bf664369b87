/*
 * Shows one line about a city's defence, picked by whether its owner is the current user.
 */
using EZData;

/// <summary>How a city stands against attacks.</summary>
public class WorldDefenceInfoBlock : WorldLocationBlock
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public WorldDefenceInfoBlock()
		: base("World/DefenceInfoBlock")
	{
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

	protected override void CreateControls()
	{
		base.CreateControls();
		// The location's User is dereferenced, so it must have an owner.
		bool mine = Location.Data.User.Id == CoreBase.Game.User.Id;
		Text = mine ? Language.Locations_Dialog.ThisCityBelongsToYou : Language.Locations_Dialog.CitiesOfOtherJarlsUsuallyAreGoodProtectedButInCaseOfSuccessfulAttackLootWillCompensateAllLosses;
	}
}
