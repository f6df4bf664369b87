/*
 * Shows the title, category and progress of the task held by the QuestPanel found among this
 * block's parents. It reads the task when the controls are created, so the block must sit inside a
 * QuestPanel.
 */
using EZData;

/// <summary>The description of the task of the quest panel it stands in: its title, category and progress.</summary>
public class QuestDescriptionBlock : DynamicControl
{
	private readonly Property<string> _privateTitleProperty = new Property<string>();
	private readonly Property<string> _privateCategoryProperty = new Property<string>();
	private readonly Property<string> _privateProgressProperty = new Property<string>();

	public QuestDescriptionBlock()
		: base("QuestDescriptionBlock")
	{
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

	public Property<string> CategoryProperty
	{
		get { return _privateCategoryProperty; }
	}

	public string Category
	{
		get { return CategoryProperty.GetValue(); }
		set { CategoryProperty.SetValue(value); }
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

	protected override void CreateControls()
	{
		TaskData task = FindParent<QuestPanel>().Task;
		Title = TaskManager.GetTitle(task);
		// The category text is chosen by the enum's integer value, so QuestsCategory must be
		// ordered like the category enum.
		Category = Language.Quests_Dialog.QuestsCategory[(int)task.Category];
		// A task whose award was taken shows Done instead of its progress.
		Progress = task.Taken ? Language.Quests_Dialog.Done : CoreBase.Game.TaskManager.GetProgressText(task);
	}
}
