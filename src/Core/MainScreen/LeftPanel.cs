using System;
using EZData;

/// <summary>The main screen's left panel: the quest button, with the count of done tasks whose award waits.</summary>
public class LeftPanel : Control
{
	private readonly Property<int> _privateQuestsDoneProperty = new Property<int>();

	/// <summary>Raised when a quest pops up.</summary>
	public event EventHandler QuestPopuped;

	public Property<int> QuestsDoneProperty
	{
		get { return _privateQuestsDoneProperty; }
	}

	public int QuestsDone
	{
		get { return QuestsDoneProperty.GetValue(); }
		set { QuestsDoneProperty.SetValue(value); }
	}

	public override void Init()
	{
		Visible = true;
		QuestsDone = CoreBase.Game.TaskManager.GetDoneCount();
		CoreBase.Game.TaskManager.TasksChanged += CheckQuests;
	}

	public void OpenQuests()
	{
		MainMenuPanel.Open<QuestListPanel>();
	}

	/// <summary>Counts the done tasks whose award waits; more than before pops the quest button up.</summary>
	private void CheckQuests()
	{
		int done = CoreBase.Game.TaskManager.GetDoneCount();
		bool popped = done > QuestsDone;
		QuestsDone = done;
		if (popped)
		{
			QuestPopuped?.Invoke(this, EventArgs.Empty);
		}
	}
}
