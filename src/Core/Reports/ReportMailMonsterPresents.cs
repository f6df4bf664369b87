using Braredex.Vikings.Server.API.Dictionary;
using Data;

/// <summary>The presents a monster gave: its resources, its items, warriors and runes.</summary>
public class ReportMailMonsterPresents : ReportBlock
{
	public ReportMailMonsterPresents(string prefabName = "ReportMailMonsterPresents")
		: base(prefabName)
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.ReportsMoreDetailed_Dialogs.Trophies;
		foreach (PresentData present in Mail.Presents.List)
		{
			AddChild(present.Type == PresentType.Resource ? (DynamicControl)IoCSetup.Resolve<ReportPresentItem>(present) : IoCSetup.Resolve<ReportMailGainItem>(present));
		}
	}
}
