using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;
using EZData;

/// <summary>
/// A message of a task class: why its tasks can't be done or that none is left; a VIP one's button
/// leads to the VIP account, and a full one names the item that refreshes the list.
/// </summary>
public class TaskMessageBlock : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();
	private readonly Property<string> _privateButtonTextProperty = new Property<string>();
	private readonly Property<bool> _privateButtonVisibleProperty = new Property<bool>();
	private readonly Property<string> _privateInfoBlockTitleProperty = new Property<string>();
	private readonly Property<bool> _privateInfoVisibleProperty = new Property<bool>();

	protected readonly bool _isVip;
	protected readonly Item _dictionaryItem;

	public TaskMessageBlock(TaskClass taskClass, string text, string prefabName, bool simple, string buttonText, bool isVip = false)
		: base(prefabName)
	{
		_isVip = isVip;
		_dictionaryItem = simple ? null : DataHelper.GetItemInfo(ItemType.RefreshTasks);
		Text = text;
		ButtonText = buttonText;
		ButtonVisible = buttonText != null;
		InfoVisible = _dictionaryItem != null;
	}

	public Property<string> TextProperty
	{
		get { return _privateTextProperty; }
	}

	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	public Property<string> ButtonTextProperty
	{
		get { return _privateButtonTextProperty; }
	}

	public string ButtonText
	{
		get { return ButtonTextProperty.GetValue(); }
		set { ButtonTextProperty.SetValue(value); }
	}

	public Property<bool> ButtonVisibleProperty
	{
		get { return _privateButtonVisibleProperty; }
	}

	public bool ButtonVisible
	{
		get { return ButtonVisibleProperty.GetValue(); }
		set { ButtonVisibleProperty.SetValue(value); }
	}

	public Property<string> InfoBlockTitleProperty
	{
		get { return _privateInfoBlockTitleProperty; }
	}

	public string InfoBlockTitle
	{
		get { return InfoBlockTitleProperty.GetValue(); }
		set { InfoBlockTitleProperty.SetValue(value); }
	}

	public Property<bool> InfoVisibleProperty
	{
		get { return _privateInfoVisibleProperty; }
	}

	public bool InfoVisible
	{
		get { return InfoVisibleProperty.GetValue(); }
		set { InfoVisibleProperty.SetValue(value); }
	}

	/// <summary>The button: a VIP message's opens the VIP account.</summary>
	public void Click()
	{
		if (_isVip)
		{
			MainMenuPanel.Open<VipAccountPanel>();
		}
	}

	protected override void CreateControls()
	{
		if (_dictionaryItem != null)
		{
			FillInfo();
		}
	}

	/// <summary>Names the item that refreshes the list of tasks.</summary>
	protected virtual void FillInfo()
	{
		InfoBlockTitle = Language.Tasks_Dialog.YouCanRefreshListOfAvailableTasksUsingItemN + " " + Language.Items.Name[_dictionaryItem.Id];
	}
}
