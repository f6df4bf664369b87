/*
 * Shows a tile for one VIP level id: its label, its points threshold formatted with separators,
 * and whether it is the user's current level. Only the tile for the user's level registers a
 * per-frame update. In this class that update writes a fixed active text every frame, and a
 * subclass that overrides SetIsActivatedText gets its override called every frame.
 */
using EZData;

/// <summary>A VIP level: its number and points, and whether it is the user's, with its time left.</summary>
public class VipMoreInfoTile : DynamicControl
{
	private readonly Property<string> _privateLevelProperty = new Property<string>();
	private readonly Property<string> _privatePointsProperty = new Property<string>();
	private readonly Property<bool> _privateIsActivatedProperty = new Property<bool>();
	private readonly Property<string> _privateIsActivatedTextProperty = new Property<string>();

	private readonly int _id;

	public VipMoreInfoTile(int id)
		: base("VipMoreInfoTile")
	{
		_id = id;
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

	public Property<string> PointsProperty
	{
		get { return _privatePointsProperty; }
	}

	public string Points
	{
		get { return PointsProperty.GetValue(); }
		set { PointsProperty.SetValue(value); }
	}

	public Property<bool> IsActivatedProperty
	{
		get { return _privateIsActivatedProperty; }
	}

	public bool IsActivated
	{
		get { return IsActivatedProperty.GetValue(); }
		set { IsActivatedProperty.SetValue(value); }
	}

	public Property<string> IsActivatedTextProperty
	{
		get { return _privateIsActivatedTextProperty; }
	}

	public string IsActivatedText
	{
		get { return IsActivatedTextProperty.GetValue(); }
		set { IsActivatedTextProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		Level = string.Format(Language.Vip_GettingNewLevel_Screen.Level, _id);
		// VipLevels is indexed directly, so the id given to the constructor must be a key of
		// VipLevels.
		Points = Helper.FormatNumberWithSeparator(CoreBase.Game.Dictionary.VipLevels[_id].Points);
		// The comparison uses the user's status at the moment the tile is built. A later level
		// change neither updates IsActivated nor adds or removes the per-frame update.
		IsActivated = _id == CoreBase.Game.User.VipStatusData.Id;
		if (IsActivated)
		{
			UpdateEachFrame(SetIsActivatedText);
		}
	}

	protected virtual void SetIsActivatedText()
	{
		IsActivatedText = Language.Vip_Dialog.Active;
	}
}
