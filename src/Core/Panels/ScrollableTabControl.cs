using System.Collections.Generic;

/// <summary>Tabs over a scrolled list that shows the selected tab's content.</summary>
public class ScrollableTabControl : DynamicControl
{
	protected readonly string _buttonPrefabName;
	protected readonly string _tabsPrefabName;
	protected readonly List<DynamicControl> _tabs = new List<DynamicControl>();
	protected Tabs _tabsControl;
	protected DynamicControl _listBox;

	public ScrollableTabControl(string buttonPrefabName = null, string tabsPrefabName = "TabControl", string prefabName = null)
		: base(prefabName ?? "ScrollableTabControl")
	{
		_buttonPrefabName = buttonPrefabName;
		_tabsPrefabName = tabsPrefabName;
	}

	/// <summary>Adds a tab's content and its button, with the icon given.</summary>
	public virtual TabButton AddAllianceTab(DynamicControl tab, string spriteIcon, string tabPrefab)
	{
		_tabs.Add(tab);
		_listBox.AddChild(tab);
		return _tabsControl.AddTab(null, spriteIcon, tabPrefab);
	}

	/// <summary>Adds a tab's content and its button with the caption and icon given.</summary>
	public TabButton AddTab(DynamicControl tab, string caption, string spriteIcon = "")
	{
		_tabs.Add(tab);
		_listBox.AddChild(tab);
		return _tabsControl.AddTab(caption, spriteIcon);
	}

	protected virtual Tabs CreateTabs()
	{
		return IoCSetup.Resolve<Tabs>(_buttonPrefabName, _tabsPrefabName);
	}

	protected virtual void CreateTopBorderControl()
	{
	}

	protected override void CreateControls()
	{
		CreateTopBorderControl();
		_tabsControl = (Tabs)AddChild(CreateTabs());
		_tabsControl.TabSelected += ShowTab;
		_listBox = AddChild(new DynamicControl("ScrollList") { RequireContextBinding = false });
	}

	/// <summary>Shows the content of the tab of the index and hides the others'.</summary>
	private void ShowTab(int index)
	{
		for (int i = 0; i < _tabs.Count; i++)
		{
			if (_tabs[i].Instance)
			{
				_tabs[i].Instance.SetActive(i == index);
			}
		}
	}
}
