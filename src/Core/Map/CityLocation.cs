using Data;
using EZData;

/// <summary>The title of a city's dialog: the city's owner.</summary>
public class CityLocation : DynamicControl
{
	private readonly Property<string> _privateTitleProperty = new Property<string>();

	public CityLocation(WorldLocationData worldLocationData)
		: base("World/CityLocation")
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

	protected WorldLocationData WorldLocationData { get; }

	protected override void CreateControls()
	{
		UpdateTitle(KingdomManager.IsFriend(WorldLocationData.Data.User));
	}

	/// <summary>The owner's name, his alliance's where he is a friend.</summary>
	protected virtual void UpdateTitle(bool isFriend)
	{
		UserData user = WorldLocationData.Data.User;
		Title = isFriend ? user.Name + " (" + user.Alliance.Name + ")" : user.Name;
	}
}
