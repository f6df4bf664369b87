/*
 * Shows a battle report from an alliance member's side. CreateControls picks one of four titles
 * from whether the member attacked and whether the battle was won, and wraps the title in the won
 * or lost colour tag. It then lists the attacker and the defender, and the time formatted by a
 * helper. Open shows the full report.
 */
using Data;
using EZData;

/// <summary>A battle of an alliance's member: whether the attack or the defence succeeded (in its colour), the two players and the time; it opens the report.</summary>
public class AllianceBattleMailListItem : DynamicControl
{
	private readonly Property<string> _privateTitleProperty = new Property<string>();
	private readonly Property<string> _privatePlayersProperty = new Property<string>();
	private readonly Property<string> _privateTimeProperty = new Property<string>();

	protected readonly ReportMailData _mail;

	public AllianceBattleMailListItem(ReportMailData mail)
		: base("AllianceBattleMailListItem")
	{
		_mail = mail;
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

	public Property<string> PlayersProperty
	{
		get { return _privatePlayersProperty; }
	}

	public string Players
	{
		get { return PlayersProperty.GetValue(); }
		set { PlayersProperty.SetValue(value); }
	}

	public Property<string> TimeProperty
	{
		get { return _privateTimeProperty; }
	}

	public string Time
	{
		get { return TimeProperty.GetValue(); }
		set { TimeProperty.SetValue(value); }
	}

	/// <summary>The colour tags of a battle won and lost.</summary>
	protected string VictoryColor { get; set; } = string.Empty;

	/// <summary>
	/// Both colours start empty, so the title is uncoloured unless a subclass sets them; the
	/// closing "[-]" is appended either way.
	/// </summary>
	protected string LostColor { get; set; } = string.Empty;

	public void Open()
	{
		AllianceBattleMailDetails.Open(_mail);
	}

	protected override void CreateControls()
	{
		XAlliance_PlayerIn_BattlesOfClanParticipants_Screen captions = Language.Alliance_PlayerIn_BattlesOfClanParticipants_Screen;
		bool won = _mail.Battle.Victory;
		// E.g. attacker and won gives AttackHasBeenSuccessful; defender and lost gives
		// DefenceOfCityHasBeenUnsuccessful.
		string title = _mail.IsAttacker ? (won ? captions.AttackHasBeenSuccessful : captions.AttackHasBeenUnsuccessful) : (won ? captions.DefenceOfCityHasBeenSuccessful : captions.DefenceOfCityHasBeenUnsuccessful);
		Title = (won ? VictoryColor : LostColor) + title + "[-]";
		// The attacker always comes first, whichever side the member was on.
		Players = _mail.Battle.Attacker.User.Name + " - " + _mail.Battle.Defender.User.Name;
		// The time format comes from a helper resolved each time the controls are built.
		Time = IoCSetup.Resolve<IAllianceBattleMailListItemHelper>().FormatDateTime(_mail.Time);
	}
}
