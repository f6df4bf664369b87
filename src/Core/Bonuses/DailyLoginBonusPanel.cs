/*
 * Shows the daily login bonus dialog. CreateControls builds one DailyLoginBonusDay per entry of
 * BonusManager.DailyBonusDays, in ascending day order. It then calls ShowDays and subscribes
 * ShowDays to DailyBonusChanged. From then on every bonus change from the manager redraws the
 * days, the Take button and the tomorrow text. Take never changes local state: it either alerts or
 * sends the request, and the refresh comes back through the event. Clean unsubscribes before the
 * day list is cleared.
 */
using System.Collections.Generic;
using System.Linq;
using Data;
using EZData;

/// <summary>
/// The daily login bonus: the days and their presents, today's marked; taking today's credits it
/// on the server, once a day.
/// </summary>
public class DailyLoginBonusPanel : DialogControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();
	private readonly Property<string> _privateTodayTextProperty = new Property<string>();
	private readonly Property<string> _privateTomorrowTextProperty = new Property<string>();
	private readonly Property<string> _privateTakeTextProperty = new Property<string>();
	private readonly Property<bool> _privateTakeVisibleProperty = new Property<bool>();

	/// <summary>
	/// Holds the day controls in ascending key order. ShowDays walks this list, and it is emptied
	/// in Clean.
	/// </summary>
	private readonly List<DailyLoginBonusDay> _days = new List<DailyLoginBonusDay>();

	/// <summary>Whether the panel takes the whole screen; set before it builds.</summary>
	protected bool _useFullRect;

	public DailyLoginBonusPanel()
		: base("DailyLoginBonusPanel")
	{
	}

	public Property<string> TextProperty
	{
		get { return _privateTextProperty; }
	}

	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	public Property<string> TodayTextProperty
	{
		get { return _privateTodayTextProperty; }
	}

	public string TodayText
	{
		get { return TodayTextProperty.GetValue(); }
		set { TodayTextProperty.SetValue(value); }
	}

	public Property<string> TomorrowTextProperty
	{
		get { return _privateTomorrowTextProperty; }
	}

	public string TomorrowText
	{
		get { return TomorrowTextProperty.GetValue(); }
		set { TomorrowTextProperty.SetValue(value); }
	}

	public Property<string> TakeTextProperty
	{
		get { return _privateTakeTextProperty; }
	}

	public string TakeText
	{
		get { return TakeTextProperty.GetValue(); }
		set { TakeTextProperty.SetValue(value); }
	}

	public Property<bool> TakeVisibleProperty
	{
		get { return _privateTakeVisibleProperty; }
	}

	public bool TakeVisible
	{
		get { return TakeVisibleProperty.GetValue(); }
		set { TakeVisibleProperty.SetValue(value); }
	}

	private static BonusManager Bonuses
	{
		get { return CoreBase.Game.BonusManager; }
	}

	/// <summary>Takes today's bonus on the server; taken already, it says when the next comes and changes nothing.</summary>
	public void Take()
	{
		if (Bonuses.DailyBonus.Taken)
		{
			// TomorrowText is filled by ShowDays. CreateControls calls ShowDays, so the alert
			// already has its text.
			PanelManager.OpenAlertDialog(Language.Message.Attention, TomorrowText, null, null);
			return;
		}
		// Nothing is updated here. The panel redraws when BonusManager raises DailyBonusChanged.
		CoreBase.Server.Bonus.TakeDailyBonus();
	}

	/// <summary>Closes this panel, wherever it stands among the open ones.</summary>
	public override void Close()
	{
		PanelManager.Instance.Close(this);
	}

	public override void Clean()
	{
		// Without this unsubscribe, the manager would keep calling ShowDays on a cleaned panel and
		// its cleared day list.
		Bonuses.DailyBonusChanged -= ShowDays;
		_days.Clear();
		base.Clean();
	}

	protected override void CreateControls()
	{
		IsFlexibleWidth = IsFlexibleHeight = _useFullRect;
		Caption = Language.RewardForDailyEntranceToGame_Dialog.Win_Name;
		Text = Language.RewardForDailyEntranceToGame_Dialog.EnterGameEveryDayAndGetGiftsForLoyaltyToOdin;
		TodayText = Language.RewardForDailyEntranceToGame_Dialog.RewardForToday;
		TakeText = Language.Common.Take;
		DynamicControl bg = AddChild<BackgroundControl>();
		DynamicControl days = bg.AddChild(new FlexibleHorizontalLayout());
		// Ordering by key puts the days in the order 1, 2, 3 and so on, whatever order the
		// dictionary enumerates them in.
		foreach (KeyValuePair<int, PresentsData> day in Bonuses.DailyBonusDays.OrderBy(d => d.Key))
		{
			_days.Add((DailyLoginBonusDay)days.AddChild(new DailyLoginBonusDay(day.Key, day.Value)));
		}
		// Drawn once straight away, because the subscription below only covers later changes.
		ShowDays();
		Bonuses.DailyBonusChanged += ShowDays;
	}

	/// <summary>Marks the days and tells tomorrow's presents as the user's bonus stands.</summary>
	private void ShowDays()
	{
		DailyBonusData bonus = Bonuses.DailyBonus;
		foreach (DailyLoginBonusDay day in _days)
		{
			day.Show(bonus);
		}
		// The Take button is hidden once today's bonus is taken.
		TakeVisible = !bonus.Taken;
		PresentsData tomorrow;
		// Tomorrow is the entry after bonus.Day. Past the last day it wraps to day 1. For example,
		// with days 1 to 7 and Day 7, key 8 is missing, so day 1's presents are shown.
		if (!Bonuses.DailyBonusDays.TryGetValue(bonus.Day + 1, out tomorrow))
		{
			Bonuses.DailyBonusDays.TryGetValue(1, out tomorrow);
		}
		// If day 1 is missing too, tomorrow stays null. The text is then just the label and a
		// space.
		List<string> presents = tomorrow == null ? new List<string>() : tomorrow.List.ConvertAll(p => ChestPresentItem.GetPresentName(p) + " x" + Helper.FormatNumberWithSeparator(p.Value));
		TomorrowText = Language.RewardForDailyEntranceToGame_Dialog.EnterGameTomorrowAndGet + " " + string.Join(", ", presents);
	}
}
