/// <summary>A task's panel: its description and progress and its awards; a done task's award is taken here.</summary>
public class QuestPanel : DialogControl
{
	public QuestPanel()
		: base("QuestPanel")
	{
	}

	/// <summary>The task shown, as the panel is opened with it.</summary>
	public TaskData Task
	{
		get { return Data.Get<TaskData>("task"); }
	}

	/// <summary>Opens the panel of the task.</summary>
	public static void Open(TaskData task)
	{
		PanelData data = new PanelData();
		data.Set("task", task);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<QuestPanel>(), data);
	}

	/// <summary>Takes the task's award; once taken, the panel closes.</summary>
	public void Take()
	{
		if (CoreBase.Game.TaskManager.TakeAward(Task))
		{
			Close();
		}
	}

	protected override void CreateControls()
	{
		Caption = Language.Quests_Dialog.Win_Name;
		IQuestPanelHelper helper = IoCSetup.Resolve<IQuestPanelHelper>();
		helper.AddTopBorder(this);
		DynamicControl background = AddChild<BackgroundControl>();
		helper.AddDescription(background);
		helper.AddSpacing(background);
		background.AddChild(IoCSetup.Resolve<TaskAwardsBlock>(Task.Id, Task.Presents.List));
		helper.AddBottomBorder(this);
	}
}
