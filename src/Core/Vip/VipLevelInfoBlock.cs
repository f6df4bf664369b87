/*
 * Shows the user's VIP level and the level after it, along with either the points still needed or
 * a message at the top level. Fill reads the current level from the user's VIP status and asks the
 * dictionary whether the next id exists. The virtual Init hooks then set four bindable properties,
 * so a subclass can change each text or flag. CreateControls calls Fill, and because Fill is
 * public, calling it again recomputes all four values from the current data.
 */
using EZData;

/// <summary>The user's VIP level, the next one and the points to it; the skin writes each text.</summary>
public abstract class VipLevelInfoBlock : DynamicControl
{
	private readonly Property<bool> _privateCurrentIsActiveProperty = new Property<bool>();
	private readonly Property<bool> _privateNextIsActiveProperty = new Property<bool>();
	private readonly Property<string> _privateCurrentLevelCaptionTextProperty = new Property<string>();
	private readonly Property<string> _privateNextLevelDescriptionTextProperty = new Property<string>();

	protected VipLevelInfoBlock(string prefabName)
		: base(prefabName)
	{
	}

	public Property<bool> CurrentIsActiveProperty
	{
		get { return _privateCurrentIsActiveProperty; }
	}

	public bool CurrentIsActive
	{
		get { return CurrentIsActiveProperty.GetValue(); }
		set { CurrentIsActiveProperty.SetValue(value); }
	}

	public Property<bool> NextIsActiveProperty
	{
		get { return _privateNextIsActiveProperty; }
	}

	public bool NextIsActive
	{
		get { return NextIsActiveProperty.GetValue(); }
		set { NextIsActiveProperty.SetValue(value); }
	}

	public Property<string> CurrentLevelCaptionTextProperty
	{
		get { return _privateCurrentLevelCaptionTextProperty; }
	}

	public string CurrentLevelCaptionText
	{
		get { return CurrentLevelCaptionTextProperty.GetValue(); }
		set { CurrentLevelCaptionTextProperty.SetValue(value); }
	}

	public Property<string> NextLevelDescriptionTextProperty
	{
		get { return _privateNextLevelDescriptionTextProperty; }
	}

	public string NextLevelDescriptionText
	{
		get { return NextLevelDescriptionTextProperty.GetValue(); }
		set { NextLevelDescriptionTextProperty.SetValue(value); }
	}

	/// <summary>Shows the levels as the model has them; at the last level, the next is the last.</summary>
	public void Fill()
	{
		int current = CoreBase.Game.User.VipStatusData.Id;
		// The top level is detected by the next id being absent from VipLevels. For example, with
		// levels 1 to 5 and the user at 5, id 6 is missing, so isMaxLevel is true and next stays
		// 5. A gap in the ids would also be treated as the top.
		bool isMaxLevel = !CoreBase.Game.Dictionary.VipLevels.ContainsKey(current + 1);
		int next = isMaxLevel ? current : current + 1;
		InitCurrentIsActive(current);
		InitNextIsActive(next);
		InitCurrentLevelCaptionText(current);
		InitNextLevelDescriptionText(next, isMaxLevel);
	}

	protected override void CreateControls()
	{
		Fill();
	}

	/// <summary>
	/// By default the current level is marked active and the next one is not. Subclasses may decide
	/// per level number.
	/// </summary>
	protected virtual void InitCurrentIsActive(int currentLevel)
	{
		CurrentIsActive = true;
	}

	protected virtual void InitNextIsActive(int nextLevel)
	{
		NextIsActive = false;
	}

	protected virtual void InitCurrentLevelCaptionText(int currentLevel)
	{
		CurrentLevelCaptionText = string.Format(Language.Vip_Dialog.CurrentVipLevel, currentLevel);
	}

	protected virtual void InitNextLevelDescriptionText(int nextLevel, bool isMaxLevel)
	{
		// The points needed are the next level's threshold minus the user's VipPoints, so a
		// threshold of 1000 with 750 points gives 250. At the top level the message is used
		// instead, and VipLevels is never indexed with a missing key.
		NextLevelDescriptionText = isMaxLevel ? Language.Vip_Dialog.ReachedMaxLevelOfVip : string.Format(Language.Vip_Dialog.YouNeedVipPointsToGetNextLevel, CoreBase.Game.Dictionary.VipLevels[nextLevel].Points - CoreBase.Game.User.VipPoints);
	}
}
