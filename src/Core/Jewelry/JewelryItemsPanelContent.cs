using System;
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// The stones held in each class (data "jewelId": of one kind, or all); where a combination asks for one
/// (data "choose"), opening a stone chooses it and closes the panel; kept up to date.
/// </summary>
public class JewelryItemsPanelContent : DialogControl
{
	protected Scroll _scroll;

	public JewelryItemsPanelContent()
		: base("JewelryItemsPanelContent")
	{
	}

	/// <summary>Whether opening a stone chooses it.</summary>
	public bool Choosing
	{
		get { return Data.Get<Action<int, MaterialClassType>>("choose") != null; }
	}

	/// <summary>Gives the stone to the one who asked, and closes.</summary>
	public void Choose(int jewelId, MaterialClassType classType)
	{
		Action<int, MaterialClassType> choose = Data.Get<Action<int, MaterialClassType>>("choose");
		PanelManager.Instance.Close(this);
		choose(jewelId, classType);
	}

	public override void Clean()
	{
		CoreBase.Game.CraftManager.JewelsChanged -= Refresh;
		base.Clean();
	}

	protected override void CreateControls()
	{
		Caption = Language.Jewellery_Dialog.YouHaveForJewelly;
		CoreBase.Game.CraftManager.JewelsChanged += Refresh;
		Fill();
	}

	private void Fill()
	{
		AddTopBorder();
		_scroll = AddChild<Scroll>();
		AddScrollSpacing();
		List<DynamicControl> tiles = JewelryActions.HeldTiles(Data.Get<int>("jewelId"));
		foreach (DynamicControl tile in tiles)
		{
			_scroll.AddChild(tile);
		}
		if (tiles.Count == 0)
		{
			_scroll.AddChild(IoCSetup.Resolve<JewelryGetStonesBackground>());
		}
		AddBottomSpacing();
	}

	private void Refresh()
	{
		CleanChilds();
		Fill();
	}

	protected virtual void AddTopBorder()
	{
		AddChild(new TopBorderControl());
	}

	protected virtual void AddBottomSpacing()
	{
	}

	protected virtual void AddScrollSpacing()
	{
		_scroll.AddChild(new VBorderSpacingControl(5));
	}
}
