/*
 * Builds a scroll with one BoostItem for every BoostType value, between borders added by a
 * resolved helper. Boost and item change events both refresh all rows until Clean unsubscribes,
 * and a row's Repositioned event lays the scroll out again.
 */
using System;
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>A row for each type of boost, active ones with their time left.</summary>
public class BoostPanelContent : DynamicControl
{
	/// <summary>
	/// One row per type; Add throws on a duplicate key, so each type must be added once.
	/// </summary>
	protected readonly Dictionary<BoostType, BoostItem> _typeItems = new Dictionary<BoostType, BoostItem>();
	protected Scroll _scroll;

	public BoostPanelContent(string prefabName = "BoostPanelContent")
		: base(prefabName)
	{
		RequireContextBinding = false;
	}

	public override void Clean()
	{
		CoreBase.Game.BoostsChanged -= BoostsChanged;
		CoreBase.Game.ItemsChanged -= ItemsChanged;
		base.Clean();
	}

	protected override void CreateControls()
	{
		IBoostPanelContentHelper helper = IoCSetup.Resolve<IBoostPanelContentHelper>();
		helper.AddTopBorder(this);
		_scroll = AddChild<Scroll>();
		foreach (BoostType type in Enum.GetValues(typeof(BoostType)))
		{
			AddBoostItem(type, new BoostItem(type));
		}
		helper.AddBottomBorder(this);
		CoreBase.Game.BoostsChanged += BoostsChanged;
		CoreBase.Game.ItemsChanged += ItemsChanged;
	}

	protected virtual void AddBoostItem(BoostType boostType, BoostItem item)
	{
		_typeItems.Add(boostType, item);
		item.Repositioned += ItemOnRepositioned;
		_scroll.AddChild(item);
	}

	/// <summary>Lays the list out anew as a row changed its size.</summary>
	protected void ItemOnRepositioned()
	{
		_scroll.Update();
	}

	private void ItemsChanged(UpdateTypes type, List<int> items)
	{
		// Item counts appear in each row, so an item change refreshes all rows just as a boost
		// change does.
		BoostsChanged();
	}

	private void BoostsChanged()
	{
		foreach (BoostItem item in _typeItems.Values)
		{
			item.Refresh();
		}
	}
}
