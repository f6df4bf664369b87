using Data;

/// <summary>A battle of an alliance's member (data "report"): its head and the fight, as a report shows it.</summary>
public class AllianceBattleMailDetails : DialogControl
{
	public AllianceBattleMailDetails(ReportMailData report, string prefabName = "AllianceBattleMailDetails")
		: base(prefabName)
	{
		Caption = ReportMailDialog.GetTitle(report);
	}

	public static void Open(ReportMailData report)
	{
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<AllianceBattleMailDetails>(report), ReportMailDialog.CreateData(report));
	}

	protected override void CreateControls()
	{
		AddTopSpacing();
		Scroll scroll = AddChild<Scroll>();
		scroll.AddChild(IoCSetup.Resolve<ReportMailShortInfo>());
		ReportMailDialog.AddBattle(scroll, Data.Get<ReportMailData>("report"));
		AddBottomSpacing();
	}

	protected virtual void AddTopSpacing()
	{
		AddChild(new VBorderSpacingControl(8));
	}

	protected virtual void AddBottomSpacing()
	{
		AddChild(new VBottomBorderSpacingControl(8));
	}
}
