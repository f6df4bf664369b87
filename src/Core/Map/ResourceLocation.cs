/*
 * Title part of a resource location's dialog. The title says the location is free, shows the
 * user's own name when he holds it, or names the holder as a clansman or another player. The icon
 * is a sprite name built from the location's type when that type yields a resource. The prefab can
 * be replaced through the constructor, and the title steps are virtual.
 */
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;

/// <summary>The title of a resource location's dialog: who holds it, and the icon of its resource.</summary>
public class ResourceLocation : DynamicControl
{
	private readonly Property<string> _privateTitleProperty = new Property<string>();
	private readonly Property<string> _privateIconProperty = new Property<string>();

	public ResourceLocation(WorldLocationData worldLocationData, string prefab = "World/ResourceLocation")
		: base(prefab)
	{
		WorldLocationData = worldLocationData;
	}

	public Property<string> TitleProperty
	{
		get { return _privateTitleProperty; }
	}

	public string Title
	{
		get { return TitleProperty.GetValue(); }
		set { TitleProperty.SetValue(value); }
	}

	public Property<string> IconProperty
	{
		get { return _privateIconProperty; }
	}

	public string Icon
	{
		get { return IconProperty.GetValue(); }
		set { IconProperty.SetValue(value); }
	}

	/// <summary>
	/// Set once, by the constructor.
	/// </summary>
	protected WorldLocationData WorldLocationData { get; }

	/// <summary>The resource the location's type yields; types that yield none give Empty.</summary>
	protected static LocationType ConvertLocationType(LocationType type)
	{
		// Types that KingdomManager does not count as resources map to Empty, which GetIcon turns
		// into no icon.
		return KingdomManager.IsResource(type) ? type : LocationType.Empty;
	}

	protected override void CreateControls()
	{
		UserData user = WorldLocationData.Data.User;
		// No holder means the location is free.
		if (user == null)
		{
			UpdateLocationTitle();
		}
		else if (user.Id == CoreBase.Game.User.Id)
		{
			UpdateMyUserNameTitle();
		}
		else
		{
			// Held by another player; IsFriend picks the clansman wording.
			UpdateUserNameTitle(user.Name, KingdomManager.IsFriend(user));
		}
		Icon = GetIcon();
	}

	protected virtual void UpdateMyUserNameTitle()
	{
		Title = CoreBase.Game.User.Name;
	}

	protected virtual void UpdateUserNameTitle(string userName, bool isFriend)
	{
		Title = isFriend ? Language.Locations_Dialog.LocationCapturedByYourClansman + ": " + userName : Language.Locations_Dialog.LocationCapturedByAnotherPlayer + ": " + userName;
	}

	protected virtual void UpdateLocationTitle()
	{
		Title = Language.Locations_Dialog.ThisLocationIsFree;
	}

	protected virtual string GetIcon()
	{
		LocationType type = ConvertLocationType(WorldLocationData.Data.Type);
		// The type's name in lower case with "_icon" appended; Empty gives an empty name.
		return type == LocationType.Empty ? string.Empty : type.ToString().ToLowerInvariant() + "_icon";
	}
}
