/*
 * Shows the current city's dead units as resurrection items in a scroll, above a
 * HospitalResurrectBlock that acts on them. The list is rebuilt on each UnitsChanged event until
 * Clean unsubscribes, and Items is public so the block can read the choices.
 */
using System.Collections.Generic;
using Data;

/// <summary>The dead warriors that can be brought back, and the block to bring the chosen back.</summary>
public class HospitalContentResurrection : DynamicControl
{
	private Scroll _scroll;

	public HospitalContentResurrection(string prefabName = "HospitalContentResurrection")
		: base(prefabName)
	{
		RequireContextBinding = false;
	}

	/// <summary>The dead warriors shown.</summary>
	public List<HospitalUnitResurrectionItem> Items { get; } = new List<HospitalUnitResurrectionItem>();

	public override void Clean()
	{
		CoreBase.Game.UnitsManager.UnitsChanged -= Refresh;
		base.Clean();
	}

	protected override void CreateControls()
	{
		AddTopBorder();
		_scroll = AddChild<Scroll>();
		AddScrollSeparator(_scroll);
		AddSeparator();
		AddChild(IoCSetup.Resolve<HospitalResurrectBlock>());
		AddBottomBorder();
		Refresh();
		CoreBase.Game.UnitsManager.UnitsChanged += Refresh;
	}

	protected virtual void AddTopBorder()
	{
	}

	protected virtual void AddSeparator()
	{
	}

	protected virtual void AddBottomBorder()
	{
	}

	protected virtual void AddScrollSeparator(DynamicControl layout)
	{
	}

	private void Refresh()
	{
		_scroll.CleanChilds();
		// Items is cleared together with the scroll, so it holds exactly the rows on screen, which
		// is what the resurrect block reads.
		Items.Clear();
		foreach (UnitData unit in CoreBase.Game.User.CurrentCity.Dead.Values)
		{
			Items.Add((HospitalUnitResurrectionItem)_scroll.AddChild(IoCSetup.Resolve<HospitalUnitResurrectionItem>(unit.Id, unit.Count)));
		}
	}
}
