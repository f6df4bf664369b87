/*
 * Shows another player's statistics from the panel's data "statistic". CreateControls keeps the
 * statistic and has FillStats build four groups of caption and value in _stats. The AddStats steps
 * then write groups 0 to 3 into the caption block, with the last visit after group 0 and gaps
 * between the groups, and put the two buttons under the block. The AddStats steps index _stats
 * directly, so FillStats must run first. Write and AddContact use the kept statistic, so they work
 * only once the controls are made.
 */
using System.Collections.Generic;
using Braredex.Vikings.Server.API;
using Data;

/// <summary>
/// Another player's statistics (data "statistic"): who, how strong and where, when last in the game,
/// the attacks, the battles won and lost and their ratio; the player is written to or kept among the
/// contacts from its buttons.
/// </summary>
public class EnemyPlayerStatsControl : DynamicControl
{
	/// <summary>The statistics' groups, each caption with its value.</summary>
	protected readonly List<Dictionary<string, string>> _stats = new List<Dictionary<string, string>>();
	/// <summary>
	/// Made in CreateControls; the caption block and the buttons go into it.
	/// </summary>
	protected Scroll _scroll;
	/// <summary>The block the statistics stand in.</summary>
	protected DynamicControl captionBlock;
	/// <summary>
	/// Kept by CreateControls for the buttons; it is null before then.
	/// </summary>
	private UserStatistic _statistic;

	public EnemyPlayerStatsControl()
		: base("EnemyPlayerStatsControl")
	{
	}

	public void Write()
	{
		WriteMailPanel.Open(_statistic.User.Name, null);
	}

	/// <summary>Keeps the player among the contacts; one kept already says so and changes nothing.</summary>
	public void AddContact()
	{
		string name = _statistic.User.Name;
		// Contacts are matched by exact name only.
		if (CoreBase.Game.MailManager.Contacts.Exists(c => c.Name == name))
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Mail_Dialog.SavedContact, null, null);
			return;
		}
		CoreBase.Server.Mail.AddContact(name, string.Empty);
	}

	protected override void CreateControls()
	{
		_statistic = Data.Get<UserStatistic>("statistic");
		// This must come before AddStats0 to AddStats3, which read _stats[0] to _stats[3].
		FillStats(_statistic);
		AddTopControls();
		_scroll = AddChild<Scroll>();
		AddStatsBackground();
		// Every statistic line and every gap between groups goes into this block; AddCaptionBlock
		// places it in the scroll.
		captionBlock = IoCSetup.Resolve<EnemyStatisticCaptionBlock>();
		AddCaptionBlock();
		AddStats0(_statistic);
		AddWasInGameStat(_statistic);
		AddBetweenBlocksSpacing();
		AddStats1();
		AddBetweenBlocksSpacing();
		AddStats2();
		AddBetweenBlocksSpacing();
		AddStats3();
		// The buttons sit in the scroll after the block, so they scroll with the statistics.
		HorizontalButtonsContainer buttons = (HorizontalButtonsContainer)_scroll.AddChild(new HorizontalButtonsContainer());
		buttons.AddChild(MainMenuPanel.Entry(Language.Common.WriteMessage, Write));
		AddButtonsSpacing(buttons);
		buttons.AddChild(MainMenuPanel.Entry(Language.Information_AboutOtherPlayers_Dialog.AddContact, AddContact));
		// This gap goes on the control itself, below the scroll.
		AddBottomSpacing();
	}

	protected virtual void AddTopControls()
	{
	}

	protected virtual void AddBetweenBlocksSpacing()
	{
		// A gap 10 high inside the block, between groups.
		captionBlock.AddChild(new SpacingControl(0, 10));
	}

	protected virtual void AddBottomSpacing()
	{
		AddChild(new SpacingControl(0, 10));
	}

	protected virtual void AddStatsBackground()
	{
	}

	protected virtual void AddCaptionBlock()
	{
		_scroll.AddChild(captionBlock);
	}

	protected virtual void AddStats0(UserStatistic userStat)
	{
		// Group 0: the name, power, city with its coordinates, and alliance.
		AddStats(_stats[0], 0, captionBlock);
	}

	protected virtual void AddWasInGameStat(UserStatistic userStat)
	{
		// The last visit follows group 0 with no gap of its own.
		AddSingleStat(Language.Information_AboutOtherPlayers_Dialog.WasInGame, Helper.SecondsToString(userStat.LastVisit), false, captionBlock);
	}

	protected virtual void AddStats1()
	{
		AddStats(_stats[1], 0, captionBlock);
	}

	protected virtual void AddStats2()
	{
		AddStats(_stats[2], 0, captionBlock);
	}

	protected virtual void AddStats3()
	{
		AddStats(_stats[3], 0, captionBlock);
	}

	protected virtual void AddButtonsSpacing(HorizontalButtonsContainer buttonContainer)
	{
		// A gap 20 wide between the two buttons.
		buttonContainer.AddChild(new SpacingControl(20, 0));
	}

	/// <summary>Adds the group's statistics to the block; layout 1 parts them with gaps.</summary>
	protected void AddStats(Dictionary<string, string> stats, int layout, DynamicControl parent)
	{
		foreach (KeyValuePair<string, string> stat in stats)
		{
			// Layout 1 puts a gap 4 high after each line; every group here passes 0, so its lines
			// stand close.
			AddSingleStat(stat.Key, stat.Value, layout == 1, parent);
		}
	}

	/// <summary>Adds a statistic's caption and value to the block, with a gap after it where separated.</summary>
	protected void AddSingleStat(string caption, string value, bool separated, DynamicControl parent)
	{
		parent.AddChild(new TextMessageBlock(caption + ": " + value));
		if (separated)
		{
			parent.AddChild(new SpacingControl(0, 4));
		}
	}

	private void FillStats(UserStatistic statistic)
	{
		XInformation_AboutOtherPlayers_Dialog captions = Language.Information_AboutOtherPlayers_Dialog;
		long attacks = Count(statistic, StatisticType.SuccessfulAttacks);
		long failed = Count(statistic, StatisticType.UnsuccessfulAttacks);
		// Wins are successful attacks plus successful defenses. For example, 5 attacks and 3
		// defenses give 8.
		long won = attacks + Count(statistic, StatisticType.SuccessfulDefenses);
		// Defeats are failed attacks plus failed defenses, in the same way.
		long lost = failed + Count(statistic, StatisticType.UnsuccessfulDefenses);
		_stats.Clear();
		// The captions are the keys, so two equal captions would make the initializer throw. The
		// city reads as "name (x:y)".
		_stats.Add(new Dictionary<string, string> { { captions.Name, statistic.User.Name }, { captions.Power, Helper.FormatNumberWithSeparator(statistic.User.Power) }, { captions.City, statistic.CityName + " (" + statistic.Point.X + ":" + statistic.Point.Y + ")" }, { captions.Alliance, StatsMainBlock.AllianceName(statistic.User.Alliance) } });
		_stats.Add(new Dictionary<string, string> { { captions.SuccessfulAttacks, Helper.FormatNumberWithSeparator(attacks) }, { captions.UnsuccessfulAttacks, Helper.FormatNumberWithSeparator(failed) } });
		_stats.Add(new Dictionary<string, string> { { captions.Wins, Helper.FormatNumberWithSeparator(won) }, { captions.Defeats, Helper.FormatNumberWithSeparator(lost) } });
		// With no defeats the ratio is the win count itself, so there is no division by zero. For
		// example, 8 wins and 3 defeats give 8/3, about 2.67, while 8 and 0 give 8.
		_stats.Add(new Dictionary<string, string> { { captions.RatioWinsDefeats, Helper.FormatNumberWithSeparator(lost == 0 ? won : (double)won / lost, 2) } });
	}

	private static long Count(UserStatistic statistic, StatisticType type)
	{
		long count;
		// A type missing from the statistics counts as 0.
		return statistic.Statistics.TryGetValue(type, out count) ? count : 0;
	}
}
