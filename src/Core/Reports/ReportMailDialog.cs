using Braredex.Vikings.Server.API;
using Data;

/// <summary>
/// A report (data "report"), read as it opens: its head, then the parts of its kind: a fight's two
/// sides with their warriors, the loot and the details; a spying's target, forces and resources;
/// resources gathered or come; a monster, the hero's fight and the presents. It is deleted from here.
/// </summary>
public class ReportMailDialog : DialogControl
{
	protected Scroll _scroll;

	public ReportMailDialog(string prefabName = "ReportMailDialog")
		: base(prefabName)
	{
	}

	public ReportMailData Mail
	{
		get { return Data.Get<ReportMailData>("report"); }
	}

	/// <summary>Opens the report and marks it read on the server.</summary>
	public static void Open(ReportMailData report)
	{
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<ReportMailDialog>(), CreateData(report));
		CoreBase.Game.MailManager.MarkRead(report);
	}

	/// <summary>The data a report's panel opens with: the report and the alliances of its sides.</summary>
	public static PanelData CreateData(ReportMailData report)
	{
		PanelData data = new PanelData();
		data.Set("report", report);
		data.Set("attackerAlliance", report.Battle.Attacker.User.Alliance);
		data.Set("defenderAlliance", report.Battle.Defender.User.Alliance);
		return data;
	}

	public static string GetTitle(ReportMailData report)
	{
		bool won = report.Battle.Victory;
		switch (report.Type)
		{
			case MailType.Spy:
				return won ? Language.Mail_Dialog.SuccessfulEspionage : Language.Mail_Dialog.UnsuccessfulEspionage;
			case MailType.ResourceGain:
				return Language.Mail_Dialog.SuccessfulCollectionOfResources;
			case MailType.ResourcesCome:
				return Language.Mail_Dialog.ResourcesReceived;
			default:
				return report.IsAttacker ? (won ? Language.Mail_Dialog.SuccessfulAttack : Language.Mail_Dialog.UnsuccessfulAttack) : (won ? Language.Mail_Dialog.SuccessfulDefense : Language.Mail_Dialog.UnsuccessfulDefense);
		}
	}

	/// <summary>Adds a fight to the scroll: each side's player, alliance and warriors, then the loot and the details.</summary>
	public static void AddBattle(Scroll scroll, ReportMailData report)
	{
		MailReportHelper helper = IoCSetup.Resolve<MailReportHelper>();
		DynamicControl sides = scroll.AddChild(new HorizontalLayout(HorizontalAnchor.Left, "LayoutControl"));
		foreach (bool attacker in new[] { true, false })
		{
			DynamicControl side = sides.AddChild(new VerticalLayout(VerticalAnchor.Center, "LayoutControl"));
			bool alliance = !attacker && (report.Battle.Type == BattleMailType.NewTown || report.Battle.Type == BattleMailType.AllianceFortress);
			side.AddChild(alliance ? IoCSetup.Resolve<ReportMailAlliance>(attacker) : IoCSetup.Resolve<ReportMailUser>(attacker));
			helper.AddAllianceInfoBlock(attacker, side, report.LocationType);
			side.AddChild(IoCSetup.Resolve<ReportMailUserUnitsBattle>(attacker, helper.GetUnitCountInLine()));
		}
		if (report.Loot.Resources.Count > 0)
		{
			helper.AddCommonBlockSpacing(scroll);
			scroll.AddChild(IoCSetup.Resolve<ReportMailResourceGain>());
		}
		helper.AddSpacingBeforeDetails(scroll);
		scroll.AddChild(IoCSetup.Resolve<ReportMailDetails>());
	}

	/// <summary>Deletes the report on the server once confirmed; the report closes.</summary>
	public void Delete()
	{
		PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.YouSureYouWantToDeleteMessage, () =>
		{
			PanelManager.Back();
			if (CoreBase.Server.Mail.Delete(Mail.Id))
			{
				PanelManager.Instance.Close(this);
			}
		}, Language.Common.Delete, PanelManager.Back, Language.Common.Cancel);
	}

	protected override void CreateControls()
	{
		MailReportHelper helper = IoCSetup.Resolve<MailReportHelper>();
		int lineCount = helper.GetUnitCountInLine();
		Caption = GetTitle(Mail);
		AddUpSpacing();
		_scroll = AddChild<Scroll>();
		helper.AddTopControl(_scroll);
		helper.AddReportMailImage(_scroll);
		_scroll.AddChild(IoCSetup.Resolve<ReportMailShortInfo>());
		helper.AddCommonBlockSpacing(_scroll);
		switch (Mail.Type)
		{
			case MailType.Player:
				AddBattle(_scroll, Mail);
				break;
			case MailType.Spy:
				_scroll.AddChild(IoCSetup.Resolve<ReportMailUser>(!Mail.IsAttacker));
				_scroll.AddChild(IoCSetup.Resolve<ReportMailSpyUnitsInfoBlock>(!Mail.IsAttacker, lineCount));
				_scroll.AddChild(IoCSetup.Resolve<ReportMailResourceGain>());
				break;
			case MailType.ResourceGain:
				_scroll.AddChild(IoCSetup.Resolve<ReportMailResourceGain>());
				_scroll.AddChild(IoCSetup.Resolve<ReportMailUserUnits>(Mail.IsAttacker, lineCount));
				helper.AddSpacingBeforeDetails(_scroll);
				_scroll.AddChild(IoCSetup.Resolve<ReportMailDetails>(true));
				break;
			case MailType.ResourcesCome:
				_scroll.AddChild(IoCSetup.Resolve<ReportMailUser>(!Mail.IsAttacker));
				_scroll.AddChild(IoCSetup.Resolve<ReportMailResourcesCome>());
				break;
			default:
				_scroll.AddChild(IoCSetup.Resolve<ReportMonsterInfoBlock>(!Mail.IsAttacker));
				_scroll.AddChild(IoCSetup.Resolve<ReportMailUserUnitsBattle>(Mail.IsAttacker, lineCount));
				helper.AddSpacingBeforeDetails(_scroll);
				_scroll.AddChild(IoCSetup.Resolve<ReportMailDetails>(false, true));
				if (Mail.Presents.List.Count > 0)
				{
					_scroll.AddChild(IoCSetup.Resolve<ReportMailMonsterPresents>());
				}
				break;
		}
		AddAfterScrollSpacing();
	}

	protected virtual void AddUpSpacing()
	{
		AddChild(new VBorderSpacingControl(8));
	}

	protected virtual void AddAfterScrollSpacing()
	{
		AddChild(new VBottomBorderSpacingControl(8));
	}
}
