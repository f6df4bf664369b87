/// <summary>What the watchtower shows at each of its levels.</summary>
public class SentinelBuildingInfoPanel : DialogControl
{
	/// <summary>
	/// Set in CreateControls. AddChildToScroll dereferences it, so that method works only after
	/// CreateControls has run.
	/// </summary>
	private Scroll _scroll;

	public SentinelBuildingInfoPanel()
		: base("SentinelBuildingInfoPanel")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.WatchTower_Dialog.UpgradeBonus_WinName;
		BackgroundControl background = CreateBackground();
		AddChild(background);
		BackgroundTopSpacing(background);
		_scroll = background.AddChild<Scroll>();
		ScrollTopSpacing();
		BeforeItemsSpacing();
		// Levels and bonuses are paired by index, and the loop stops at the shorter list. With
		// five level lines and four bonus lines, four rows show and the fifth level line is
		// dropped.
		for (int i = 0; i < Language.WatchTower_Dialog.UpgradeBonus_LevelList.Count && i < Language.WatchTower_Dialog.UpgradeBonus_BonusList.Count; i++)
		{
			AddChildToScroll(new TextMessageBlock(Language.WatchTower_Dialog.UpgradeBonus_LevelList[i] + " " + Language.WatchTower_Dialog.UpgradeBonus_BonusList[i]));
		}
	}

	protected void AddChildToScroll(DynamicControl control)
	{
		_scroll.AddChild(control);
	}

	/// <summary>
	/// This method and the three empty hooks below let a derived panel swap the background or add
	/// gaps. By default they add nothing.
	/// </summary>
	protected virtual BackgroundControl CreateBackground()
	{
		return new BackgroundControl();
	}

	protected virtual void BackgroundTopSpacing(DynamicControl control)
	{
	}

	protected virtual void ScrollTopSpacing()
	{
	}

	protected virtual void BeforeItemsSpacing()
	{
	}
}
