/*
 * Shows the current hero's level and progress toward the next entry in the dictionary's hero
 * levels, refreshed through HeroChanged from CreateControls until Clean unsubscribes.
 * ShowExperience sets IsMaxLevel first, and both the fill value and the text branch on it;
 * PreferableSize reports a reduced height at the maximum level.
 */
using Data;
using DictionaryInfo;
using EZData;

/// <summary>
/// The bar of the hero's experience towards the next level of the dictionary's hero levels, kept up
/// to date; at the last level it is full and lower, its numbers hidden.
/// </summary>
public class HeroExpBarControl : DynamicControl
{
	/// <summary>
	/// Height reported by PreferableSize at the maximum level, in place of the configured 40.
	/// </summary>
	private const int MaxLevelHeight = 24;

	private readonly Property<int> _privateLevelProperty = new Property<int>();
	private readonly Property<float> _privateExpValueProperty = new Property<float>();
	private readonly Property<string> _privateExpTextProperty = new Property<string>();
	private readonly Property<bool> _privateIsMaxLevelProperty = new Property<bool>();

	protected readonly PreferableSizeController _preferableSizeController = new PreferableSizeController();

	public HeroExpBarControl()
		: base("HeroExpBarControl")
	{
		_preferableSizeController.Width.Const = 400;
		_preferableSizeController.Height.Const = 40;
	}

	public Property<int> LevelProperty
	{
		get { return _privateLevelProperty; }
	}

	public int Level
	{
		get { return LevelProperty.GetValue(); }
		set { LevelProperty.SetValue(value); }
	}

	public Property<float> ExpValueProperty
	{
		get { return _privateExpValueProperty; }
	}

	public float ExpValue
	{
		get { return ExpValueProperty.GetValue(); }
		set { ExpValueProperty.SetValue(value); }
	}

	public Property<string> ExpTextProperty
	{
		get { return _privateExpTextProperty; }
	}

	/// <summary>The experience against the next level's, e.g. "350/600".</summary>
	public string ExpText
	{
		get { return ExpTextProperty.GetValue(); }
		set { ExpTextProperty.SetValue(value); }
	}

	public Property<bool> IsMaxLevelProperty
	{
		get { return _privateIsMaxLevelProperty; }
	}

	public bool IsMaxLevel
	{
		get { return IsMaxLevelProperty.GetValue(); }
		set { IsMaxLevelProperty.SetValue(value); }
	}

	public override Point PreferableSize
	{
		// Width is always the constant 400; the height is 24 when the controller's
		// Is("IsMaxLevel", true) check passes, otherwise the configured 40.
		get { return new Point(_preferableSizeController.Width.Const, _preferableSizeController.Is("IsMaxLevel", true) ? MaxLevelHeight : _preferableSizeController.Height.Const); }
	}

	public override void Clean()
	{
		CoreBase.Game.HeroChanged -= ShowExperience;
		base.Clean();
	}

	protected override void CreateControls()
	{
		ShowExperience();
		CoreBase.Game.HeroChanged += ShowExperience;
	}

	private void ShowExperience()
	{
		HeroData hero = CoreBase.Game.User.CurrentCity.Hero;
		HeroLevel next;
		Level = hero.Level;
		// IsMaxLevel is assigned before the two lines below, which read it to choose between a
		// full bar and a ratio.
		IsMaxLevel = !CoreBase.Game.Dictionary.HeroLevels.TryGetValue(hero.Level + 1, out next);
		ExpValue = IsMaxLevel ? 1f : (float)hero.Xp / next.Xp;
		// Example: 350 xp toward 600 gives "350/600", each number formatted by Helper; at the last
		// level the text is Language.Common.Maximum instead.
		ExpText = IsMaxLevel ? Language.Common.Maximum : Helper.FormatNumberWithSeparator(hero.Xp) + "/" + Helper.FormatNumberWithSeparator(next.Xp);
	}
}
