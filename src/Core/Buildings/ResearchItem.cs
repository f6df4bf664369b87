/*
 * One research row. The constructor reads the user's level, marks whether the research is queued,
 * and picks the next level and its time. Start runs its checks in a fixed order and alerts or
 * opens the shop at the first one that fails. CreateControls adds a cost widget per resource for
 * the next level. When the research is running, it replaces the time with a countdown updated
 * every frame.
 */
using Data;
using DictionaryInfo;
using EZData;

/// <summary>
/// A research: its name, level and next level's time, or the time left while it runs; starting it is
/// refused while a requirement is missing, a resource short or no researcher free.
/// </summary>
public class ResearchItem : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateLevelProperty = new Property<string>();
	private readonly Property<string> _privateNeedTimeProperty = new Property<string>();
	private readonly Property<bool> _privateInProgressProperty = new Property<bool>();

	private readonly Building _research;

	public ResearchItem(Building research)
		: base("ResearchItem")
	{
		_research = research;
		int level;
		// A research the user doesn't have leaves level at 0, so the next level is level 1.
		CoreBase.Game.User.Researches.TryGetValue(research.Id, out level);
		Name = Language.Researches.Name[research.Id];
		Level = string.Format(Language.Researches_Dialog.NOfN, level, research.MaxLevel);
		InProgress = CoreBase.Game.User.ResearchQueue.Exists(w => w.Key == research.Id);
		// With no level above the current one, Next is null and NeedTime is empty; for example,
		// level 3 of a research whose levels are 1 to 3.
		Next = research.Levels.ContainsKey(level + 1) ? research.Levels[level + 1] : null;
		NeedTime = Next == null ? "" : Helper.SecondsToString(Next.Time);
	}

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
	}

	public Property<string> LevelProperty
	{
		get { return _privateLevelProperty; }
	}

	public string Level
	{
		get { return LevelProperty.GetValue(); }
		set { LevelProperty.SetValue(value); }
	}

	public Property<string> NeedTimeProperty
	{
		get { return _privateNeedTimeProperty; }
	}

	public string NeedTime
	{
		get { return NeedTimeProperty.GetValue(); }
		set { NeedTimeProperty.SetValue(value); }
	}

	public Property<bool> InProgressProperty
	{
		get { return _privateInProgressProperty; }
	}

	public bool InProgress
	{
		get { return InProgressProperty.GetValue(); }
		set { InProgressProperty.SetValue(value); }
	}

	private Level Next { get; }

	public void Start()
	{
		long cityId = CoreBase.Game.User.CurrentCity.Id;
		// A maxed research or one already queued is refused before the requirement, resource and
		// researcher checks are made.
		if (Next == null || InProgress)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.ImpossibleAction, null, null);
		}
		else if (BuildingImproveBlock.Missing(cityId, Next) != null)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.TownNotHaveRequiredBuilding, null, null);
		}
		else if (!BuildingImproveBlock.IsAffordable(cityId, Next))
		{
			// Short resources open the shop for what is missing instead of starting the research.
			BuildingImproveBlock.OpenShortResourceShop(cityId, Next);
		}
		else if (CoreBase.Game.BuildingManager.CheckResearchTask())
		{
			CoreBase.Server.Building.StartResearch(_research.Id);
		}
	}

	protected override void CreateControls()
	{
		if (Next != null)
		{
			BuildingImproveBlock.AddCosts(this, CoreBase.Game.User.CurrentCity.Id, Next);
		}
		WorkData work = CoreBase.Game.User.ResearchQueue.Find(w => w.Key == _research.Id);
		if (work != null)
		{
			// The remaining time is EndTime minus UnityEngine.Time.time. For example, EndTime 600
			// at time 540 shows 60 seconds.
			UpdateEachFrame(() => NeedTime = Helper.SecondsToString(work.EndTime - UnityEngine.Time.time));
		}
	}
}
