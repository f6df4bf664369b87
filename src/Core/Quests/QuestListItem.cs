/*
 * Represents one task in the quest list. UpdateState reads the task manager to set the title,
 * progress, status text and icon, and CreateControls runs it once and then adds a spacer below the
 * item. Take asks the task manager for the award, and Open shows the task's own panel. Layout
 * values and icon names come from an IQuestListPanelHelper that each item resolves for itself.
 * UpdateState can be called again to refresh the shown values without rebuilding the item.
 */
using EZData;

/// <summary>
/// A task of the quest list: its title, progress and icon; a done one shows its award button,
/// another its arrow to the task's panel.
/// </summary>
public class QuestListItem : DynamicControl
{
	private readonly Property<string> _privateTitleProperty = new Property<string>();
	private readonly Property<string> _privateProgressProperty = new Property<string>();
	private readonly Property<string> _privateStatusProperty = new Property<string>();
	private readonly Property<string> _privateIconProperty = new Property<string>();
	private readonly Property<bool> _privateShowAwardButtonProperty = new Property<bool>();
	private readonly Property<bool> _privateArrowEnableProperty = new Property<bool>();

	protected readonly TaskData _task;
	/// <summary>
	/// Resolved in the field initializer, so it is available before the constructor body runs.
	/// </summary>
	protected readonly IQuestListPanelHelper _helper = IoCSetup.Resolve<IQuestListPanelHelper>();

	public QuestListItem(TaskData task, string prefabName)
		: base(prefabName)
	{
		_task = task;
		// ArrowEnable starts true; ShowAwardButton keeps its default false within this class.
		ArrowEnable = true;
	}

	public TaskData Task
	{
		get { return _task; }
	}

	public Property<string> TitleProperty
	{
		get { return _privateTitleProperty; }
	}

	public string Title
	{
		get { return TitleProperty.GetValue(); }
		set { TitleProperty.SetValue(value); }
	}

	public Property<string> ProgressProperty
	{
		get { return _privateProgressProperty; }
	}

	public string Progress
	{
		get { return ProgressProperty.GetValue(); }
		set { ProgressProperty.SetValue(value); }
	}

	public Property<string> StatusProperty
	{
		get { return _privateStatusProperty; }
	}

	public string Status
	{
		get { return StatusProperty.GetValue(); }
		set { StatusProperty.SetValue(value); }
	}

	public Property<string> IconProperty
	{
		get { return _privateIconProperty; }
	}

	public string Icon
	{
		get { return IconProperty.GetValue(); }
		set { IconProperty.SetValue(value); }
	}

	public Property<bool> ShowAwardButtonProperty
	{
		get { return _privateShowAwardButtonProperty; }
	}

	public bool ShowAwardButton
	{
		get { return ShowAwardButtonProperty.GetValue(); }
		set { ShowAwardButtonProperty.SetValue(value); }
	}

	public Property<bool> ArrowEnableProperty
	{
		get { return _privateArrowEnableProperty; }
	}

	public bool ArrowEnable
	{
		get { return ArrowEnableProperty.GetValue(); }
		set { ArrowEnableProperty.SetValue(value); }
	}

	public void Take()
	{
		CoreBase.Game.TaskManager.TakeAward(_task);
	}

	/// <summary>Opens the task's panel.</summary>
	public void Open()
	{
		QuestPanel.Open(_task);
	}

	/// <summary>Shows the task's title, progress, state and icon as the model has them.</summary>
	public void UpdateState()
	{
		TaskManager tasks = CoreBase.Game.TaskManager;
		bool done = tasks.IsDone(_task);
		Title = TaskManager.GetTitle(_task);
		Progress = tasks.GetProgressText(_task);
		// Status has three cases: award taken gives TaskIsDone, done but not taken gives
		// Performed, and anything else gives empty. Taken is checked first, so a taken task never
		// shows Performed.
		Status = _task.Taken ? Language.Tasks_Dialog.TaskIsDone : done ? Language.Tasks_Dialog.Performed : "";
		// A done task, taken or not, shows the shared completed icon; any other task takes its
		// icon from the helper's map, keyed by the task's category.
		Icon = done ? _helper.completedIconName : _helper.categoryIconNames[_task.Category];
	}

	protected override void CreateControls()
	{
		UpdateState();
		// Adds the gap between list items as a child, sized by the helper's spaceBetweenItems.
		AddChild(new SpacingControl(0, _helper.spaceBetweenItems));
	}
}
