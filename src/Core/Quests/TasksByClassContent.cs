using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>
/// The tasks of a class, a block each; a locked class (no alliance, no VIP) says why in place of its
/// tasks, and a class with none left to take says so.
/// </summary>
public class TasksByClassContent : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();

	protected readonly TaskClass _taskClass;
	protected readonly List<TaskBlock> _taskBlocks = new List<TaskBlock>();
	protected ListBox _list;
	protected TaskMessageBlock _message;

	public TasksByClassContent(TaskClass taskClass)
		: base("TasksByClassContent")
	{
		_taskClass = taskClass;
	}

	public Property<string> CaptionProperty
	{
		get { return _privateCaptionProperty; }
	}

	public string Caption
	{
		get { return CaptionProperty.GetValue(); }
		set { CaptionProperty.SetValue(value); }
	}

	public IList<TaskBlock> TaskBlocks
	{
		get { return _taskBlocks; }
	}

	/// <summary>Shows each task's state as the model has it, and the message while no task is left to take.</summary>
	public void UpdateState()
	{
		foreach (TaskBlock block in _taskBlocks)
		{
			block.UpdateState();
		}
		if (_message != null && _list != null)
		{
			_message.Visible = !_taskBlocks.Exists(b => !b.Task.Taken);
		}
	}

	protected override void CreateControls()
	{
		Caption = ClassCaption(_taskClass);
		FillPanelTopSpacing();
		string locked = LockedText();
		if (locked != null)
		{
			bool isVip = _taskClass == TaskClass.Vip;
			_message = (TaskMessageBlock)AddChild(IoCSetup.Resolve<TaskMessageBlock>(_taskClass, locked, "TaskMessageBlock", true, isVip ? Language.Common.BuyVIP : null, isVip));
			FillBottomSpacing();
			return;
		}
		FillPanelSpacing();
		_list = AddChild<ListBox>();
		foreach (TaskData task in CoreBase.Game.TaskManager.GetTasks(_taskClass))
		{
			_taskBlocks.Add((TaskBlock)_list.AddChild(IoCSetup.Resolve<TaskBlock>(task, _list)));
		}
		if (_taskBlocks.Count == 0)
		{
			EmptyTaskSpacing();
		}
		FillRefreshSpacing();
		_message = (TaskMessageBlock)AddChild(IoCSetup.Resolve<TaskMessageBlock>(_taskClass, Language.Tasks_Dialog.NoAvailableTasks, "TaskMessageBlock", false, null, false));
		FillBottomSpacing();
		UpdateState();
	}

	protected virtual void FillPanelTopSpacing()
	{
		AddChild(new SpacingControl(0, 10));
	}

	protected virtual void FillPanelSpacing()
	{
		AddChild(new SpacingControl(0, 5));
	}

	protected virtual void EmptyTaskSpacing()
	{
		AddChild(new SpacingControl(0, 10));
	}

	protected virtual void FillRefreshSpacing()
	{
		AddChild(new SpacingControl(0, 5));
	}

	protected virtual void FillBottomSpacing()
	{
		AddChild(new SpacingControl(0, 10));
	}

	private static string ClassCaption(TaskClass taskClass)
	{
		switch (taskClass)
		{
			case TaskClass.Alliance:
				return Language.Tasks_Dialog.Tab_Alliance;
			case TaskClass.Vip:
				return Language.Tasks_Dialog.Tab_VIP;
			default:
				return Language.Tasks_Dialog.Tab_Regular;
		}
	}

	/// <summary>Why the class's tasks can't be done, or null: the alliance's need one, the VIP's a running VIP status.</summary>
	private string LockedText()
	{
		if (_taskClass == TaskClass.Alliance && CoreBase.Game.User.Alliance == null)
		{
			return Language.Tasks_Dialog.ToPerformThisTaskYouNeedAllianceJoinOneOrCreate;
		}
		if (_taskClass == TaskClass.Vip && CoreBase.Game.User.VipStatusData.RemainingTime <= 0)
		{
			return Language.Tasks_Dialog.ToPerformThisTaskYouHaveToBuyVIP;
		}
		return null;
	}
}
