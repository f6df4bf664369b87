using System.Collections.Generic;
using Data;

/// <summary>Another alliance's members: the leader first, then by rank, the strongest first within a rank.</summary>
public class EnemyAllianceMembersTabControl : DynamicControl
{
	protected readonly AllianceData _allianceData;
	protected Scroll _scroll;

	public EnemyAllianceMembersTabControl(AllianceData allianceData)
		: base("EnemyAllianceMembersTabControl")
	{
		_allianceData = allianceData;
	}

	protected override void CreateControls()
	{
		TopBorder();
		AddTopSpacing();
		_scroll = AddChild<Scroll>();
		List<AllianceMemberData> members = new List<AllianceMemberData>(_allianceData.Members);
		members.Sort((a, b) => a.Role != b.Role ? Rank(a).CompareTo(Rank(b)) : b.Power.CompareTo(a.Power));
		foreach (AllianceMemberData member in members)
		{
			_scroll.AddChild(new AllianceMemberItem(member));
		}
		AddBottomSpacing();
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

	/// <summary>The member's place by role: the leader (1) first, one of no role (0) last.</summary>
	private static int Rank(AllianceMemberData member)
	{
		return member.Role == 0 ? int.MaxValue : member.Role;
	}
}
