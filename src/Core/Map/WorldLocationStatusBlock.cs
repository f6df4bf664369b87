/*
 * Sets one status line naming who holds a location.
 */
using Data;
using EZData;

/// <summary>Who holds a location: nobody, the user's city or forces, his clansman or another player.</summary>
public class WorldLocationStatusBlock : WorldLocationBlock
{
	private readonly Property<string> _privateStatusProperty = new Property<string>();

	public WorldLocationStatusBlock()
		: base("World/LocationStatusBlock")
	{
	}

	public Property<string> StatusProperty
	{
		get { return _privateStatusProperty; }
	}

	public string Status
	{
		get { return StatusProperty.GetValue(); }
		set { StatusProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		UserData user = Location.Data.User;
		if (user == null)
		{
			Status = Language.Locations_Dialog.ThisLocationIsFree;
		}
		else if (CoreBase.Game.KingdomManager.IsMyResourceLocation(Location, Data.CityId))
		{
			Status = Language.Locations_Dialog.YourForcesAreInLocation;
		}
		else if (user.Id == CoreBase.Game.User.Id)
		{
			Status = Language.Locations_Dialog.ThisIsYourCity;
		}
		else
		{
			// A remaining holder is either a clansman, according to IsFriend, or another player.
			Status = KingdomManager.IsFriend(user) ? Language.Locations_Dialog.LocationCapturedByYourClansman : Language.Locations_Dialog.LocationCapturedByAnotherPlayer;
		}
	}
}
