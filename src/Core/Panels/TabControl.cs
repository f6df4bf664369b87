using System.Collections.Generic;

/// <summary>A row of tab buttons over their contents: the selected tab's content shows, the others hide.</summary>
public class TabControl : DynamicControl
{
	protected readonly string _buttonPrefabName;
	protected readonly List<DynamicControl> _contents = new List<DynamicControl>();
	protected Tabs _tabs;

	public TabControl(string buttonPrefabName = null, string prefabName = null)
		: base(prefabName ?? "TabControl")
	{
		_buttonPrefabName = buttonPrefabName;
	}

	/// <summary>Raised with the index of the tab selected.</summary>
	public event ParameterHandler<int> TabSelected;

	public DynamicControl SelectedContent { get; private set; }

	/// <summary>Adds a tab: its button with the caption and its content; the first one added is selected.</summary>
	public TabButton AddTab(string caption, DynamicControl content)
	{
		TabButton button = _tabs.AddTab(caption);
		_contents.Add(content);
		AddChild(content);
		if (_contents.Count == 1)
		{
			button.Click();
		}
		else
		{
			content.Visible = false;
		}
		return button;
	}

	protected override void CreateControls()
	{
		_tabs = (Tabs)AddChild(IoCSetup.Resolve<Tabs>(_buttonPrefabName, null));
		_tabs.TabSelected += ShowTab;
	}

	private void ShowTab(int index)
	{
		for (int i = 0; i < _contents.Count; i++)
		{
			_contents[i].Visible = i == index;
		}
		SelectedContent = _contents[index];
		TabSelected?.Invoke(index);
	}
}
