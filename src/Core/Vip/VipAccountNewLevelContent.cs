/*
 * Shows a dialog announcing the user's new VIP level. It takes the level from the user's current
 * VIP status and sets a caption, a level text and a description that contains the level number.
 * Each shown value is held in a bindable Property, and a plain wrapper property reads and writes
 * it, so the prefab's bindings see every change. InitLevelText has to run before the description
 * is formatted, because the description reads LevelNumber.
 */
using EZData;

/// <summary>Tells the user reached a new VIP level and what it gives.</summary>
public class VipAccountNewLevelContent : DialogControl
{
	private readonly Property<string> _privateDescriptionTextProperty = new Property<string>();
	private readonly Property<int> _privateLevelNumberProperty = new Property<int>();
	private readonly Property<string> _privateLevelTextProperty = new Property<string>();
	private readonly Property<bool> _privateIsAnimationProperty = new Property<bool>();

	/// <summary>
	/// The flag is only stored in the bindable IsAnimation property for the prefab to read. It
	/// defaults to false.
	/// </summary>
	public VipAccountNewLevelContent(bool isAnimation = false)
		: base("VipAccountNewLevelContent")
	{
		IsAnimation = isAnimation;
	}

	public Property<string> DescriptionTextProperty
	{
		get { return _privateDescriptionTextProperty; }
	}

	public string DescriptionText
	{
		get { return DescriptionTextProperty.GetValue(); }
		set { DescriptionTextProperty.SetValue(value); }
	}

	public Property<int> LevelNumberProperty
	{
		get { return _privateLevelNumberProperty; }
	}

	public int LevelNumber
	{
		get { return LevelNumberProperty.GetValue(); }
		set { LevelNumberProperty.SetValue(value); }
	}

	public Property<string> LevelTextProperty
	{
		get { return _privateLevelTextProperty; }
	}

	public string LevelText
	{
		get { return LevelTextProperty.GetValue(); }
		set { LevelTextProperty.SetValue(value); }
	}

	public Property<bool> IsAnimationProperty
	{
		get { return _privateIsAnimationProperty; }
	}

	public bool IsAnimation
	{
		get { return IsAnimationProperty.GetValue(); }
		set { IsAnimationProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		Caption = Language.Vip_GettingNewLevel_Screen.ReceiptLevel;
		// This call must come before the description line. InitLevelText sets LevelNumber, which
		// the format on the next line reads. An override that did not set it would format whatever
		// LevelNumber held before.
		InitLevelText();
		DescriptionText = string.Format(Language.Vip_GettingNewLevel_Screen.YouGetVipStatusOfNLevelAndCanUseCorrespondingBonusesDuring24hours, LevelNumber);
	}

	protected virtual void InitLevelText()
	{
		LevelNumber = CoreBase.Game.User.VipStatusData.Id;
		LevelText = Language.Vip_GettingNewLevel_Screen.ReceiptLevel;
	}
}
