using System.Collections.Generic;
using Data;

/// <summary>The members the leadership can go to, all but the user, under the search by name.</summary>
public class AllianceGiveLeadershipPanelContent : DynamicControl
{
	protected AllianceSearchMemberControl _search;
	protected Scroll _scroll;

	public AllianceGiveLeadershipPanelContent()
		: base("AllianceGiveLeadershipPanelContent")
	{
	}

	protected override void CreateControls()
	{
		AddBigSpacing();
		_search = (AllianceSearchMemberControl)AddChild(IoCSetup.Resolve<AllianceSearchMemberControl>());
		AddSmallSpacing();
		_scroll = AddChild<Scroll>();
		AddBigSpacing();
		_search.Searched += Fill;
		_search.Search();
	}

	/// <summary>The gap above the search and below the list.</summary>
	protected virtual void AddBigSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}

	/// <summary>The gap between the search and the list.</summary>
	protected virtual void AddSmallSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	private void Fill(List<AllianceMemberData> members)
	{
		_scroll.CleanChilds();
		foreach (AllianceMemberData member in members)
		{
			if (member.Id != CoreBase.Game.User.Id)
			{
				_scroll.AddChild(IoCSetup.Resolve<AllianceGiveLeadershipMemberControl>(member));
			}
		}
		if (CoreBase.Game.User.Alliance.Members.Count < 2)
		{
			_scroll.AddChild(new TextMessageBlock(Language.Alliance_PlayerIn_TransferPower_Screen.NoMembersInClan));
		}
	}
}
