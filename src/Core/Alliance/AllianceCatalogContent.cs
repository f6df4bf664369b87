using System.Collections.Generic;

/// <summary>The catalog's tabs: the alliances and their search, creating one, the user's invitations and requests.</summary>
public class AllianceCatalogContent : DynamicControl
{
	protected readonly List<DynamicControl> _tabs = new List<DynamicControl>();

	public AllianceCatalogContent()
		: base("AllianceCatalogContent")
	{
	}

	/// <summary>Shows the tab of the index: the alliances (0), create (1), requests (2).</summary>
	public void ShowTab(int index)
	{
		for (int i = 0; i < _tabs.Count; i++)
		{
			_tabs[i].Visible = i == index;
		}
	}

	protected override void CreateControls()
	{
		AddTopSpacing();
		Tabs tabs = (Tabs)AddChild(IoCSetup.Resolve<Tabs>(null, null));
		tabs.AddTab(Language.Alliance_PlayerNotIn_Dialog.Tab_SearchClans).Selected = true;
		tabs.AddTab(Language.Alliance_PlayerNotIn_Dialog.Tab_CreateClan);
		tabs.AddTab(Language.Alliance_PlayerNotIn_Dialog.Tab_Requests);
		AddTopBarSpacing();
		_tabs.Add(AddChild(IoCSetup.Resolve<AlliancesListControl>(true)));
		_tabs.Add(AddChild(IoCSetup.Resolve<CreateAllianceTabControl>()));
		_tabs.Add(AddChild(IoCSetup.Resolve<RequestsTabControl>()));
		AddBottomSpacing();
		tabs.TabSelected += ShowTab;
		ShowTab(0);
	}

	protected virtual void AddTopSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	/// <summary>The gap between the tabs' buttons and their content.</summary>
	protected virtual void AddTopBarSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	protected virtual void AddBottomSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}
}
