/*
 * Builds the clan store's history view. It sets the description and calls the layout hooks, then
 * creates the scroll. It adds one resolved row for each history entry, walking from the last entry
 * to the first. An empty history shows a message and the empty-history tile instead.
 */
using System.Collections.Generic;
using Data;
using EZData;

/// <summary>The clan store's history: each item procured for the store and bought from it, newest first, by whom and when.</summary>
public class AllianceMarketHistoryContent : DynamicControl
{
	private readonly Property<string> _privateDescriptionProperty = new Property<string>();
	private readonly Property<string> _privateMessageProperty = new Property<string>();

	/// <summary>
	/// Set by CreateScroll; every history row is added to it.
	/// </summary>
	protected Scroll _scroll;

	public AllianceMarketHistoryContent()
		: base("AllianceMarketHistoryContent")
	{
	}

	public Property<string> DescriptionProperty
	{
		get { return _privateDescriptionProperty; }
	}

	public string Description
	{
		get { return DescriptionProperty.GetValue(); }
		set { DescriptionProperty.SetValue(value); }
	}

	public Property<string> MessageProperty
	{
		get { return _privateMessageProperty; }
	}

	public string Message
	{
		get { return MessageProperty.GetValue(); }
		set { MessageProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		Description = Language.ClanStore_Dialog.ThisSectionDisplaysItemsProcuredForTheClanStoreAsWellAsItemsPurchasedByJarls;
		TopBorder();
		AddSpacing();
		AddSmallSpacing();
		// The scroll must exist before the loop, because each row goes into _scroll.
		CreateScroll();
		// A user with no alliance gets an empty list, which falls through to the empty-history
		// branch below.
		List<AllianceMarketHistoryData> history = CoreBase.Game.User.Alliance == null ? new List<AllianceMarketHistoryData>() : CoreBase.Game.User.Alliance.MarketHistory;
		// Runs from the last index down to 0, so with three entries the rows come from indices 2,
		// 1, then 0.
		for (int i = history.Count - 1; i >= 0; i--)
		{
			AddScrollSpacing();
			_scroll.AddChild(IoCSetup.Resolve<AllianceMarketHistoryItem>(history[i]));
		}
		if (history.Count == 0)
		{
			Message = Language.ClanStore_Dialog.YetWasntMadeAnyPurchase;
			CreateHistoryTile();
		}
		else
		{
			// With at least one row, the message is blanked and the hook is asked to remove the
			// empty tile.
			Message = "";
			CleanHistoryTile();
		}
	}

	protected virtual void TopBorder()
	{
	}

	protected virtual void AddSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}

	protected virtual void AddSmallSpacing()
	{
		AddChild(new VBorderSpacingControl(4));
	}

	protected virtual void CreateScroll()
	{
		_scroll = AddChild<Scroll>();
	}

	/// <summary>Called before each row of the history.</summary>
	protected virtual void AddScrollSpacing()
	{
	}

	/// <summary>Shows the tile of an empty history.</summary>
	protected virtual void CreateHistoryTile()
	{
	}

	/// <summary>Takes the tile of an empty history off.</summary>
	protected virtual void CleanHistoryTile()
	{
	}
}
