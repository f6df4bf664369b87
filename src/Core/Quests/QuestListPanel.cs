using System;
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// The quest list: the user's tasks grouped by class; the done ones whose award waits show their
/// award button, kept up to date as awards are taken.
/// </summary>
public class QuestListPanel : DialogControl
{
	protected readonly List<TasksByClassContent> _contents = new List<TasksByClassContent>();

	public QuestListPanel()
		: base("QuestListPanel")
	{
	}

	/// <summary>The items of the done tasks whose award waits.</summary>
	protected List<QuestListItem> CompletedQuestsList { get; set; }

	public override void Clean()
	{
		CoreBase.Game.TaskManager.TasksChanged -= TasksChanged;
		base.Clean();
	}

	protected override void CreateControls()
	{
		Caption = Language.Tasks_Dialog.Win_Name;
		IQuestListPanelHelper helper = IoCSetup.Resolve<IQuestListPanelHelper>();
		helper.AddTopBorder(this);
		helper.AddRecommendedQuest(this);
		helper.AddRecommendedSeparator(this);
		foreach (TaskClass taskClass in Enum.GetValues(typeof(TaskClass)))
		{
			_contents.Add((TasksByClassContent)AddChild(IoCSetup.Resolve<TasksByClassContent>(taskClass)));
		}
		helper.AddBottomBorder(this);
		UpdateCompletedList();
		CoreBase.Game.TaskManager.TasksChanged += TasksChanged;
	}

	/// <summary>Takes the items of the last pass off the list, their award buttons hidden.</summary>
	protected virtual void CleanCompletedList()
	{
		if (CompletedQuestsList != null)
		{
			foreach (QuestListItem quest in CompletedQuestsList)
			{
				quest.ShowAwardButton = false;
				quest.ArrowEnable = true;
			}
		}
		CompletedQuestsList = new List<QuestListItem>();
	}

	protected virtual void AddCompletedQuestToList(QuestListItem quest)
	{
		CompletedQuestsList.Add(quest);
	}

	/// <summary>Lists the items of the done tasks whose award waits and shows their award buttons.</summary>
	private void UpdateCompletedList()
	{
		CleanCompletedList();
		foreach (TasksByClassContent content in _contents)
		{
			foreach (TaskBlock block in content.TaskBlocks)
			{
				if (!block.Task.Taken && CoreBase.Game.TaskManager.IsDone(block.Task))
				{
					AddCompletedQuestToList(block);
				}
			}
		}
		foreach (QuestListItem quest in CompletedQuestsList)
		{
			quest.ShowAwardButton = true;
			quest.ArrowEnable = false;
		}
	}

	private void TasksChanged()
	{
		foreach (TasksByClassContent content in _contents)
		{
			content.UpdateState();
		}
		UpdateCompletedList();
	}
}
