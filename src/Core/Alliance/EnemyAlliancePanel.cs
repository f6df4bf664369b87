/*
 * Shows another alliance in three tabs. Open packs the alliance into panel data under "alliance".
 * CreateControls prefers the server's copy for that Id and falls back to the passed data. It then
 * builds the tab headers and the three content controls in the same order, and switches their
 * visibility through ShowTab when a header is selected.
 */
using System.Collections.Generic;
using Data;

/// <summary>Another alliance as the server tells it now (data "alliance"): its info, members and wall, a tab each.</summary>
public class EnemyAlliancePanel : DialogControl
{
	protected readonly List<DynamicControl> _tabs = new List<DynamicControl>();

	public EnemyAlliancePanel()
		: base("EnemyAlliancePanel")
	{
	}

	public static void Open(AllianceData alliance)
	{
		PanelData data = new PanelData();
		data.Set("alliance", alliance);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<EnemyAlliancePanel>(), data);
	}

	/// <summary>Shows the info (0), the members (1) or the wall (2).</summary>
	public void ShowTab(int index)
	{
		// An index outside 0 to 2 hides all three contents. The order of _tabs must match the
		// header order for the index to line up.
		for (int i = 0; i < _tabs.Count; i++)
		{
			_tabs[i].Visible = i == index;
		}
	}

	protected override void CreateControls()
	{
		AllianceData alliance = Data.Get<AllianceData>("alliance");
		alliance = CoreBase.Server.Alliance.Get(alliance.Id) ?? alliance;
		Caption = Language.Common.InformationAboutClan;
		Tabs tabs = (Tabs)AddChild(IoCSetup.Resolve<Tabs>(null, null));
		tabs.AddTab(Language.AnotherAlliance_Information_Dialog.Tab_Info).Selected = true;
		tabs.AddTab(Language.AnotherAlliance_Information_Dialog.Tab_ClanMembers);
		tabs.AddTab(Language.AnotherAlliance_Information_Dialog.Tab_ClanWall);
		_tabs.Add(AddChild(IoCSetup.Resolve<EnemyAllianceTabControl>(alliance)));
		_tabs.Add(AddChild(IoCSetup.Resolve<EnemyAllianceMembersTabControl>(alliance)));
		_tabs.Add(AddChild(IoCSetup.Resolve<EnemyAllianceWallTabControl>(alliance)));
		tabs.TabSelected += ShowTab;
		ShowTab(0);
	}
}
