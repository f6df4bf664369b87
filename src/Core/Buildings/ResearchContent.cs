/*
 * The research tab content, which also feeds a progress tab button. CreateControls subscribes to
 * BuildingManager.WorksChanged and adds one ResearchItem per dictionary research. On every works
 * change it throws all items away, rebuilds them and raises ProgressChanged, so the tab's text is
 * read again.
 */
using System;
using DictionaryInfo;

/// <summary>The list of the researches, kept up to date as works start and end.</summary>
public class ResearchContent : DynamicControl, ITabProgressContent
{
	public ResearchContent()
		: base("ResearchContent")
	{
		RequireContextBinding = false;
	}

	public event Action ProgressChanged;

	public string ProgressText
	{
		get
		{
			// Only the head of the research queue counts. An empty queue gives an empty text.
			Data.WorkData work = CoreBase.Game.User.ResearchQueue.Count > 0 ? CoreBase.Game.User.ResearchQueue[0] : null;
			return work == null ? "" : Language.Researches_Dialog.ResearchInProgress + " " + Language.Researches.Name[(int)work.Key];
		}
	}

	public override void Clean()
	{
		CoreBase.Game.BuildingManager.WorksChanged -= WorksChanged;
		base.Clean();
	}

	protected override void CreateControls()
	{
		CoreBase.Game.BuildingManager.WorksChanged += WorksChanged;
		Fill();
	}

	private void Fill()
	{
		foreach (Building research in CoreBase.Game.Dictionary.Researches.Values)
		{
			AddChild(new ResearchItem(research));
		}
	}

	private void WorksChanged()
	{
		// The children are copied because the loop removes them from the live list.
		foreach (DynamicControl child in new System.Collections.Generic.List<DynamicControl>(Children))
		{
			RemoveChild(child);
			child.Clean();
		}
		Fill();
		// Raised only after the rebuild. The null check covers the case with no listeners.
		ProgressChanged?.Invoke();
	}
}
