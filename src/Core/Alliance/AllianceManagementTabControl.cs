using System;
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// The alliance's management: its name, description, crest and type and its leadership, which the
/// leader changes, and the requests to join and the invitations sent, which the leader and the
/// marshals answer. An entry the user's role does not allow is refused with its message.
/// </summary>
public class AllianceManagementTabControl : DynamicControl
{
	public AllianceManagementTabControl()
		: base("AllianceManagementTabControl")
	{
	}

	protected override void CreateControls()
	{
		TopBorder();
		AddTopSpacing();
		DynamicControl background = AddChild<BackgroundControl>();
		AddEntry(background, Language.Alliance_PlayerIn_Dialog.ChangeName, true, () => MainMenuPanel.Open<AllianceChangeNameDialog>());
		AddEntry(background, Language.Alliance_PlayerIn_Dialog.ChangeDescription, true, () => MainMenuPanel.Open<AllianceChangeDescriptionDialog>());
		AddEntry(background, Language.Alliance_PlayerIn_Dialog.ChangeEmblem, true, EditEmblem);
		AddEntry(background, Language.Alliance_PlayerNotIn_Dialog.Type, true, () => MainMenuPanel.Open<AllianceStatusChangeDialog>());
		AddEntry(background, Language.Alliance_PlayerIn_Dialog.TransferPower, true, () => MainMenuPanel.Open<AllianceGiveLeadershipPanel>());
		AddEntry(background, Language.Alliance_PlayerIn_Dialog.ApplicationsForMembership, false, () => MainMenuPanel.Open<AllianceIncomingRequestsPanel>());
		AddEntry(background, Language.Alliance_PlayerIn_Dialog.SentInvitations, false, () => MainMenuPanel.Open<AllianceOutcomingRequestsPanel>());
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

	/// <summary>An entry that opens for the leader only, or for the leader and the marshals.</summary>
	private static void AddEntry(DynamicControl parent, string caption, bool leaderOnly, Action open)
	{
		parent.AddChild(MainMenuPanel.Entry(caption, () =>
		{
			bool allowed = leaderOnly ? AllianceRoles.CanManage(AllianceRoles.UserMember) : AllianceRoles.Leads(AllianceRoles.UserMember);
			if (AllianceRoles.Check(allowed, leaderOnly ? Language.Message.ToApplyThisItemHasRightOnlyClanLeader : Language.Message.ImpossibleAction))
			{
				open();
			}
		}));
	}

	/// <summary>Opens the choice of the alliance's crest; the crest chosen is saved for the item of the kind.</summary>
	private static void EditEmblem()
	{
		PanelData data = new PanelData();
		data.Set("saveGerb", true);
		data.Set("gerb", CoreBase.Game.User.Alliance.Gerb);
		data.Set("item", DataHelper.GetItemInfo(ItemType.ChangeAllianceGerb));
		data.Set("gerbSelected", (Action<string>)(gerb => CoreBase.Server.Alliance.SetGerb(gerb)));
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<AllianceCrestEditDialog>(), data);
	}
}
