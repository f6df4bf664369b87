using System.Collections.Generic;
using Data;

/// <summary>The reports of the mail's tab, newest first.</summary>
public class ReportMailList : MailList
{
	protected override List<DynamicControl> CreateItems()
	{
		List<DynamicControl> items = new List<DynamicControl>();
		foreach (ReportMailData report in CoreBase.Game.ReportManager.GetReports())
		{
			items.Add(IoCSetup.Resolve<ReportMailListItem>(report));
		}
		return items;
	}
}
