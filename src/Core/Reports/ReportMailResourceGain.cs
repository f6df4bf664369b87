using System.Collections.Generic;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>The resources of a report (gathered, spied or looted), two a row, the money alone on the last row.</summary>
public class ReportMailResourceGain : ReportBlock
{
	public ReportMailResourceGain()
		: base("ReportMailResourceGain")
	{
	}

	protected override void CreateControls()
	{
		Caption = Mail.Type == MailType.ResourceGain ? Language.ReportsMoreDetailed_Dialogs.Gained : Mail.Type == MailType.Spy ? Language.ReportsMoreDetailed_Dialogs.Resources : Language.ReportsMoreDetailed_Dialogs.Trophies;
		DynamicControl row = null;
		int added = 0;
		foreach (KeyValuePair<ResourceType, long> resource in Mail.Loot.Resources)
		{
			if (resource.Key == ResourceType.Silver)
			{
				continue;
			}
			if (added % 2 == 0)
			{
				row = AddRow(row);
			}
			else
			{
				AddHorizontalSpacing(row);
			}
			row.AddChild(IoCSetup.Resolve<ReportMailResourceGainItem>(resource.Key, Helper.FormatNumberWithSeparator(resource.Value)));
			added++;
		}
		long money;
		if (Mail.Loot.Resources.TryGetValue(ResourceType.Silver, out money))
		{
			row = AddRow(row);
			AddEmptyItemForGold(row);
			row.AddChild(IoCSetup.Resolve<ReportMailResourceGainItem>(ResourceType.Silver, Helper.FormatNumberWithSeparator(money)));
		}
		if (row != null)
		{
			AddBottomSpacing(row);
		}
	}

	protected virtual DynamicControl CreateHorizontalLayout()
	{
		return AddChild(new HorizontalLayout(HorizontalAnchor.Left, "LayoutControl"));
	}

	protected virtual void AddHorizontalSpacing(DynamicControl l)
	{
		l.AddChild(new SpacingControl(10, 0));
	}

	/// <summary>Moves the money, alone on its row, to the middle.</summary>
	protected virtual void AddEmptyItemForGold(DynamicControl h)
	{
		h.AddChild(new SpacingControl(GetGoldOffset(), 0));
	}

	/// <summary>The gap under the row.</summary>
	protected virtual void AddBottomSpacing(DynamicControl h)
	{
		AddChild(new SpacingControl(0, 8));
	}

	protected virtual int GetGoldOffset()
	{
		return 90;
	}

	/// <summary>Ends the row before (where there is one) and starts a new one.</summary>
	private DynamicControl AddRow(DynamicControl before)
	{
		if (before != null)
		{
			AddBottomSpacing(before);
		}
		return CreateHorizontalLayout();
	}
}
