/*
 * Stacks spacing, a member search and a scroll list; each result of the search replaces the list.
 */
using System.Collections.Generic;
using Data;

/// <summary>The user's alliance's members found by the search, all at first; a member's row opens his menu.</summary>
public class AllianceMembersTabControl : DynamicControl
{
	protected AllianceSearchMemberControl _search;
	protected Scroll _scroll;

	public AllianceMembersTabControl()
		: base("AllianceMembersTabControl")
	{
	}

	protected override void CreateControls()
	{
		TopBorder();
		AddTopSpacing();
		_search = (AllianceSearchMemberControl)AddChild(IoCSetup.Resolve<AllianceSearchMemberControl>());
		_scroll = AddChild<Scroll>();
		AddBottomSpacing();
		// The handler is attached and the scroll added before the first Search, so the first
		// results have a list to fill.
		_search.Searched += Fill;
		_search.Search();
	}

	protected virtual void TopBorder()
	{
	}

	protected virtual void AddTopSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	protected virtual void AddBottomSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	private void Fill(List<AllianceMemberData> members)
	{
		// Clearing first makes each search replace the rows instead of adding to them; an empty
		// result leaves the list empty.
		_scroll.CleanChilds();
		foreach (AllianceMemberData member in members)
		{
			_scroll.AddChild(new AllianceMemberMenuItem(member));
		}
	}
}
