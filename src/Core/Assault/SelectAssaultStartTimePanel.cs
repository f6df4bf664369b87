using System.Collections.Generic;

/// <summary>The choice of a sooner start of the assault of its data ("assault"): the start times before the one set.</summary>
public class SelectAssaultStartTimePanel : CompactDialog
{
	private readonly List<AssaultStartTimeItem> _items = new List<AssaultStartTimeItem>();

	public SelectAssaultStartTimePanel()
		: base("SelectAssaultStartTimePanel")
	{
	}

	/// <summary>Makes the assault start after the chosen time; with none chosen, nothing happens.</summary>
	public void Apply()
	{
		AssaultStartTimeItem chosen = _items.Find(i => i.IsActive);
		if (chosen != null)
		{
			PanelManager.Instance.Close(this);
			CoreBase.Server.March.SetAssaultStartTime(Data.CityId, Data.Get<AssaultData>("assault").Id, chosen.TimeIndex);
		}
	}

	/// <summary>Makes the item the one chosen.</summary>
	public void Choose(AssaultStartTimeItem chosen)
	{
		foreach (AssaultStartTimeItem item in _items)
		{
			item.SetIsActive(item == chosen);
		}
	}

	protected override void CreateControls()
	{
		Caption = Language.Locations_Dialog.Connected_Win_Name_BeginningOfOnslaught;
		DynamicControl bg = AddChild<BackgroundControl>();
		TextMessageBlock caption = new TextMessageBlock(Language.Locations_Dialog.ChooseTimeTillBeginningOfJointOnslaughtOfTargetWithinAllForcesUnitedUnderYourBanners) { Width = Veltelix.SelectAssaultStartTimePanelConst.CaptionWidth };
		AddCompactControl(bg.AddChild(caption));
		AssaultData assault = Data.Get<AssaultData>("assault");
		List<int> times = CoreBase.Game.Dictionary.AssaultStartTimes;
		for (int i = 0; i < times.Count; i++)
		{
			if (times[i] < assault.RemainingTime)
			{
				AssaultStartTimeItem item = IoCSetup.Resolve<AssaultStartTimeItem>(i, false);
				_items.Add(item);
				AddCompactControl(bg.AddChild(item));
			}
		}
		AddBottomSpacing(bg);
		CalculateCompact();
	}

	protected virtual void AddBottomSpacing(DynamicControl bg)
	{
	}
}
