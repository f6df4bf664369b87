using Braredex.Vikings.Server.API;
using Data;

/// <summary>
/// The choice of a member's new role (data "member"): an entry for each role below the leader's;
/// one the user's role does not allow is refused with its message.
/// </summary>
public class AllianceRoleChangeDialog : DialogControl
{
	public AllianceRoleChangeDialog(int width = 0, int height = 0)
		: base("AllianceRoleChangeDialog")
	{
		Width = width;
		Height = height;
	}

	protected override void CreateControls()
	{
		AllianceMemberData member = Data.Get<AllianceMemberData>("member");
		Caption = Language.Alliance_PlayerIn_Dialog.ChangingPositions;
		AddChild(new TextMessageBlock(Language.Alliance_PlayerIn_Dialog.ChooseTitleForThisJarl + " " + member.Name));
		DynamicControl background = AddChild<BackgroundControl>();
		for (int role = (int)AllianceMemberRoleType.Marshal; role <= (int)AllianceMemberRoleType.Karl; role++)
		{
			AllianceMemberRoleType chosen = (AllianceMemberRoleType)role;
			background.AddChild(MainMenuPanel.Entry(Language.Alliance_PlayerIn_Dialog.Positions[role].Value, () => Choose(member, chosen)));
		}
	}

	/// <summary>Gives the member the role; the dialog and the member's menu close.</summary>
	private void Choose(AllianceMemberData member, AllianceMemberRoleType role)
	{
		if (AllianceRoles.Check(AllianceRoles.CanChangeRole(AllianceRoles.UserMember, member, role), Language.Message.ImpossibleAction) && CoreBase.Server.Alliance.SetRole(member.Id, role))
		{
			PanelManager.Instance.Close(this);
			PanelManager.Instance.Close(PanelManager.Instance.GetPanel<AlliancePlayerMenuDialog>());
		}
	}
}
