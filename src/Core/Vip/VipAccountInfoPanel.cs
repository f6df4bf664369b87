/// <summary>What each VIP level gives, the active one marked.</summary>
public class VipAccountInfoPanel : DialogControl
{
	public VipAccountInfoPanel()
		: base("VipAccountInfoPanel")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.Common.VipStatuses;
		DynamicControl bg = AddBackground();
		AddControlsBeforeMainContent(bg);
		// Adds one tile per VIP level key in the dictionary, passing the level to each tile. The
		// tiles go into the background between the two hooks.
		foreach (int level in CoreBase.Game.Dictionary.VipLevels.Keys)
		{
			bg.AddChild(IoCSetup.Resolve<VipMoreInfoTile>(level));
		}
		AddControlsAfterMainContent(bg);
	}

	/// <summary>
	/// The default background is a plain BackgroundControl child, and the control returned here
	/// receives the tiles.
	/// </summary>
	protected virtual DynamicControl AddBackground()
	{
		return AddChild<BackgroundControl>();
	}

	protected virtual void AddControlsBeforeMainContent(DynamicControl bg)
	{
	}

	protected virtual void AddControlsAfterMainContent(DynamicControl bg)
	{
	}
}
