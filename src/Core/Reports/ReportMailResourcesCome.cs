/*
 * Lists the resources another player sent. It sets the caption and adds one ReportPresentItem,
 * resolved through IoCSetup, for each resource in the mail's loot.
 */
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>The resources another player sent.</summary>
public class ReportMailResourcesCome : ReportBlock
{
	public ReportMailResourcesCome(string prefabName = "ReportMailResourcesCome")
		: base(prefabName)
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.ReportsMoreDetailed_Dialogs.ReceivedResources;
		foreach (KeyValuePair<ResourceType, long> resource in Mail.Loot.Resources)
		{
			// The long amount is narrowed to int before it reaches the item's count.
			AddChild(IoCSetup.Resolve<ReportPresentItem>(resource.Key, (int)resource.Value));
		}
	}
}
