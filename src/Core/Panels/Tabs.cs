/// <summary>A row of tab buttons of which one is selected.</summary>
public class Tabs : DynamicControl
{
	protected readonly string _buttonPrefabName;

	public Tabs(string buttonPrefabName = null, string prefabName = null)
		: base(prefabName ?? "TabControl")
	{
		_buttonPrefabName = buttonPrefabName;
		_layoutType = LayoutType.Horizontal;
	}

	/// <summary>Raised with the index of the button selected.</summary>
	public event ParameterHandler<int> TabSelected;

	public TabButton AddTab(string caption, string spriteIcon = "", string prefabName = null)
	{
		TabButton button = new TabButton(prefabName ?? _buttonPrefabName, caption, spriteIcon);
		AddChild(button);
		button.Clicked += ClickedHandler;
		return button;
	}

	/// <summary>Selects the clicked button, and only it.</summary>
	protected void ClickedHandler(TabButton clicked)
	{
		int index = -1;
		for (int i = 0; i < Children.Count; i++)
		{
			TabButton button = Children[i] as TabButton;
			if (button != null)
			{
				button.Selected = button == clicked;
				index = button == clicked ? i : index;
			}
		}
		TabSelected?.Invoke(index);
	}
}
