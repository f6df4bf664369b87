using EZData;

/// <summary>A task of its class's list; expanded, it shows its awards under it.</summary>
public class TaskBlock : QuestListItem
{
	private readonly Property<bool> _privateIsExpandedProperty = new Property<bool>();

	protected readonly Scroll _scroll;
	protected TaskAwardsBlock _awardsBlock;

	public TaskBlock(TaskData task, Scroll scroll)
		: base(task, "TaskBlock")
	{
		_scroll = scroll;
	}

	public Property<bool> IsExpandedProperty
	{
		get { return _privateIsExpandedProperty; }
	}

	public bool IsExpanded
	{
		get { return IsExpandedProperty.GetValue(); }
		set { IsExpandedProperty.SetValue(value); }
	}

	/// <summary>Shows the awards while the block is expanded; they are added the first time.</summary>
	protected void UpdateAwardsBlock()
	{
		if (IsExpanded && _awardsBlock == null)
		{
			AddTaskAwardsBlock(_scroll as ListBox);
		}
		if (_awardsBlock != null)
		{
			_awardsBlock.Visible = IsExpanded;
		}
	}

	protected virtual void AddTaskAwardsBlock(ListBox list)
	{
		_awardsBlock = (TaskAwardsBlock)AddChild(IoCSetup.Resolve<TaskAwardsBlock>(_task.Id, _task.Presents.List));
	}
}
