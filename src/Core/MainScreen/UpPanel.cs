/*
 * Shows the current city's coordinates and five resource amounts in bindable properties, fills
 * them from the user's current city in Init, and sends taps on gold, VIP and resources to their
 * panels through MainMenuPanel. The distance object's UIWidget alpha is driven by reset and change
 * steps. The show pair starts at 0 and adds one FadeSteps-th per call. The quick-hide pair starts
 * at 1 and takes the same amount away. The click sound, hide position, home test and position text
 * are virtual hooks with plain defaults.
 */
using EZData;
using UnityEngine;

/// <summary>
/// The main screen's top panel: the current city's resources and position, and the distance to
/// home that fades in while the city is out of sight.
/// </summary>
public class UpPanel : Control
{
	/// <summary>
	/// Number of steps in a full fade: each change step moves the alpha by 1/20, so 20 calls take
	/// it from 0 to 1 or back.
	/// </summary>
	private const int FadeSteps = 20;

	/// <summary>
	/// Each of these fields holds a bindable value; the ...Property getters hand out the field
	/// itself, and the plain property of the same name reads and writes its value.
	/// </summary>
	private readonly Property<string> _privatePositionProperty = new Property<string>();
	private readonly Property<long> _privateWoodProperty = new Property<long>();
	private readonly Property<long> _privateStoneProperty = new Property<long>();
	private readonly Property<long> _privateIronProperty = new Property<long>();
	private readonly Property<long> _privateFoodProperty = new Property<long>();
	private readonly Property<long> _privateGoldProperty = new Property<long>();
	private readonly Property<GameObject> _privateDistanceGameObjectProperty = new Property<GameObject>();

	public Property<string> PositionProperty
	{
		get { return _privatePositionProperty; }
	}

	public string Position
	{
		get { return PositionProperty.GetValue(); }
		set { PositionProperty.SetValue(value); }
	}

	public Property<long> WoodProperty
	{
		get { return _privateWoodProperty; }
	}

	public long Wood
	{
		get { return WoodProperty.GetValue(); }
		set { WoodProperty.SetValue(value); }
	}

	public Property<long> StoneProperty
	{
		get { return _privateStoneProperty; }
	}

	public long Stone
	{
		get { return StoneProperty.GetValue(); }
		set { StoneProperty.SetValue(value); }
	}

	public Property<long> IronProperty
	{
		get { return _privateIronProperty; }
	}

	public long Iron
	{
		get { return IronProperty.GetValue(); }
		set { IronProperty.SetValue(value); }
	}

	public Property<long> FoodProperty
	{
		get { return _privateFoodProperty; }
	}

	public long Food
	{
		get { return FoodProperty.GetValue(); }
		set { FoodProperty.SetValue(value); }
	}

	public Property<long> GoldProperty
	{
		get { return _privateGoldProperty; }
	}

	public long Gold
	{
		get { return GoldProperty.GetValue(); }
		set { GoldProperty.SetValue(value); }
	}

	public Property<GameObject> DistanceGameObjectProperty
	{
		get { return _privateDistanceGameObjectProperty; }
	}

	public GameObject DistanceGameObject
	{
		get { return DistanceGameObjectProperty.GetValue(); }
		set { DistanceGameObjectProperty.SetValue(value); }
	}

	public override void Init()
	{
		Visible = true;
		// Values are read once here from the city that is current at the call; later changes to
		// the city show only when Init runs again.
		Data.CityData city = CoreBase.Game.User.CurrentCity;
		Position = GetCurrentPosition(city.Point);
		// A resource missing from the city's dictionary shows as 0 (see Resource).
		Wood = Resource(city, "wood");
		Stone = Resource(city, "stone");
		Iron = Resource(city, "iron");
		Food = Resource(city, "food");
		Gold = Resource(city, "gold");
	}

	/// <summary>A tap on the gold: the bank.</summary>
	public void OpenBank()
	{
		PlayClickSound();
		MainMenuPanel.Open<BankPanel>();
	}

	/// <summary>A tap on the VIP: the VIP account.</summary>
	public void OpenVip()
	{
		PlayClickSound();
		MainMenuPanel.Open<VipAccountPanel>();
	}

	/// <summary>A tap on a resource: the resources shop.</summary>
	public void OpenResourcesShop()
	{
		PlayClickSound();
		MainMenuPanel.Open<ResourcesShopPanel>();
	}

	/// <summary>A tap on the panel: its sound.</summary>
	public void Click()
	{
		PlayClickSound();
	}

	/// <summary>
	/// Empty by default; every tap handler above calls it for its sound.
	/// </summary>
	protected virtual void PlayClickSound()
	{
	}

	/// <summary>Where the panel stands while hidden.</summary>
	protected virtual Vector3 GetHidePosition()
	{
		return Vector3.zero;
	}

	protected virtual string GetCurrentPosition(Point position)
	{
		// Point (3, 7) gives "X: 3 Y: 7".
		return "X: " + position.X + " Y: " + position.Y;
	}

	/// <summary>
	/// By default home always counts as visible.
	/// </summary>
	protected virtual bool IsHomeVisible(Vector2 globalCityPoint)
	{
		return true;
	}

	protected virtual void HideDistance()
	{
		// Sets the alpha straight to 0, with no fade.
		DistanceGameObject.GetComponent<UIWidget>().alpha = 0;
	}

	protected virtual void ShowDistanceCoroutine_ResetObjects()
	{
		DistanceGameObject.GetComponent<UIWidget>().alpha = 0;
	}

	protected virtual void ShowDistanceCoroutine_ChangeObjects()
	{
		// After the reset to 0, twenty calls of 1/20 each bring the alpha to 1.
		DistanceGameObject.GetComponent<UIWidget>().alpha += 1f / FadeSteps;
	}

	protected virtual void QuickHideDistanceCoroutine_ResetObjects()
	{
		DistanceGameObject.GetComponent<UIWidget>().alpha = 1;
	}

	/// <summary>
	/// The reverse of the show step: from 1 after its reset, twenty calls bring the alpha to 0.
	/// </summary>
	protected virtual void QuickHideDistanceCoroutine_ChangeObjects()
	{
		DistanceGameObject.GetComponent<UIWidget>().alpha -= 1f / FadeSteps;
	}

	/// <summary>
	/// Looks the name up in the city's resource dictionary and returns 0 when the key is absent, so
	/// a city without that resource shows 0 instead of failing.
	/// </summary>
	private static long Resource(Data.CityData city, string name)
	{
		long amount;
		return city.Resources.TryGetValue(name, out amount) ? amount : 0;
	}
}
