/*
 * Shows a reward caption and adds one child row for each present in the given list. Each row goes
 * through the virtual AddAwardBonusBlock, so a subclass can change how a row is built.
 */
using System.Collections.Generic;
using Data;
using EZData;

/// <summary>The awards of a task: a row for each present.</summary>
public class TaskAwardsBlock : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();

	protected readonly List<PresentData> _presents;

	public TaskAwardsBlock(string taskId, List<PresentData> presents)
		: base("TaskAwardsBlock")
	{
		_presents = presents;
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

	protected override void CreateControls()
	{
		Caption = Language.Tasks_Dialog.Reward;
		// An empty list leaves only the caption; a null list throws when it is iterated.
		foreach (PresentData present in _presents)
		{
			AddAwardBonusBlock(present);
		}
	}

	protected virtual void AddAwardBonusBlock(PresentData data)
	{
		AddChild(new TaskAwardBonusBlock(data));
	}
}
