using System.Collections.Generic;

/// <summary>The safe: every stone kept, each kind in each class, in lines of the skin's length, kept up to date.</summary>
public class JewelrySafeContent : DynamicControl
{
	public JewelrySafeContent()
		: base("JewelrySafeContent")
	{
		RequireContextBinding = false;
	}

	public override void Clean()
	{
		CoreBase.Game.CraftManager.JewelsChanged -= Refresh;
		base.Clean();
	}

	protected override void CreateControls()
	{
		CoreBase.Game.CraftManager.JewelsChanged += Refresh;
		Fill();
	}

	protected virtual void AddHorizontalSpacing(HorizontalLayout layout)
	{
		layout.AddChild(new SpacingControl(10, 0));
	}

	/// <summary>How many stones a line holds.</summary>
	protected virtual int GetTilesInLineCount()
	{
		return 4;
	}

	protected virtual void AddTopBorder()
	{
		AddChild(new TopBorderControl());
	}

	protected virtual void AddBottomBorder()
	{
		AddChild(new VBorderSpacingControl(8));
	}

	protected virtual void CreateFirstSpacing(DynamicControl layout)
	{
		layout.AddChild(new SpacingControl(10, 0));
	}

	private void Refresh()
	{
		CleanChilds();
		Fill();
	}

	private void Fill()
	{
		AddTopBorder();
		List<DynamicControl> tiles = JewelryActions.HeldTiles();
		JewelryActions.Lay(this, tiles, GetTilesInLineCount(), CreateFirstSpacing, AddHorizontalSpacing);
		if (tiles.Count == 0)
		{
			AddChild(IoCSetup.Resolve<JewelryGetStonesBackground>());
		}
		AddBottomBorder();
	}
}
