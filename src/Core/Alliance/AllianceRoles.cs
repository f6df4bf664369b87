using Braredex.Vikings.Server.API;
using Data;

/// <summary>
/// What a role allows in the user's alliance: the leader manages it; the leader and the marshals
/// lead: they change the roles of the ranks below their own and expel them, answer requests and
/// write to all. Check shows the message of a refusal.
/// </summary>
public static class AllianceRoles
{
	/// <summary>The user as a member of the alliance, or null.</summary>
	public static AllianceMemberData UserMember
	{
		get
		{
			AllianceData alliance = CoreBase.Game.User.Alliance;
			return alliance == null ? null : alliance.Members.Find(m => m.Id == CoreBase.Game.User.Id);
		}
	}

	/// <summary>The role's place: the leader (1) first, one of no role (0) after the karls.</summary>
	public static int Rank(int role)
	{
		return role == 0 ? (int)AllianceMemberRoleType.Karl + 1 : role;
	}

	public static bool CanManage(AllianceMemberData actor)
	{
		return actor != null && actor.Role == (int)AllianceMemberRoleType.Leader;
	}

	/// <summary>Whether the actor is the leader or a marshal.</summary>
	public static bool Leads(AllianceMemberData actor)
	{
		return actor != null && Rank(actor.Role) <= (int)AllianceMemberRoleType.Marshal;
	}

	/// <summary>Whether the actor leads and the member is another, of a rank below the actor's.</summary>
	public static bool CanExpel(AllianceMemberData actor, AllianceMemberData member)
	{
		return Leads(actor) && member.Id != actor.Id && Rank(member.Role) > Rank(actor.Role);
	}

	/// <summary>Whether the actor may give the member the role: a new one below the actor's own, never the leader's.</summary>
	public static bool CanChangeRole(AllianceMemberData actor, AllianceMemberData member, AllianceMemberRoleType role)
	{
		return CanExpel(actor, member) && role != AllianceMemberRoleType.Leader && Rank((int)role) > Rank(actor.Role) && (int)role != member.Role;
	}

	/// <summary>True where allowed; otherwise shows the refusal.</summary>
	public static bool Check(bool allowed, string refusal)
	{
		if (!allowed)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, refusal, null, null);
		}
		return allowed;
	}
}
