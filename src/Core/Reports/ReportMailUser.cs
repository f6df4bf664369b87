using Braredex.Vikings.Server.API;
using Data;
using EZData;

/// <summary>
/// A side of a report: how it fought and ended, its player and power and the power it lost; the
/// player's name opens the enemy player. A support index takes the side's reinforcement of that index.
/// </summary>
public class ReportMailUser : ReportBlock
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privatePowerProperty = new Property<string>();
	private readonly Property<string> _privatePowerDeltaProperty = new Property<string>();

	protected readonly PreferableSizeController _preferableSizeController = new PreferableSizeController();
	protected readonly bool _attacker;
	private readonly int _supportIndex;

	public ReportMailUser(bool attacker, string prefabName = "ReportMailUser", int supportIndex = -1)
		: base(prefabName)
	{
		_attacker = attacker;
		_supportIndex = supportIndex;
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

	public Property<string> PowerProperty
	{
		get { return _privatePowerProperty; }
	}

	public string Power
	{
		get { return PowerProperty.GetValue(); }
		set { PowerProperty.SetValue(value); }
	}

	public Property<string> PowerDeltaProperty
	{
		get { return _privatePowerDeltaProperty; }
	}

	public string PowerDelta
	{
		get { return PowerDeltaProperty.GetValue(); }
		set { PowerDeltaProperty.SetValue(value); }
	}

	protected BattlePartyData Party
	{
		get { return _supportIndex < 0 ? PartyOf(_attacker) : PartyOf(_attacker).Reinforcements[_supportIndex]; }
	}

	/// <summary>Opens the player of the side, unless it is the user or no player.</summary>
	public void OpenPlayer()
	{
		ReportUserData user = Party.User;
		if (user.Id != 0 && user.Id != CoreBase.Game.User.Id)
		{
			EnemyPlayerPanel.Open(user.Id);
		}
	}

	protected override void CreateControls()
	{
		if (Mail.Type == MailType.Player)
		{
			Caption = (_attacker ? Language.ReportsMoreDetailed_Dialogs.Attacked : Language.ReportsMoreDetailed_Dialogs.Defended) + " " + (Won(_attacker) ? Language.ReportsMoreDetailed_Dialogs.Victory : Language.ReportsMoreDetailed_Dialogs.Defeat);
		}
		Name = Party.User.Name;
		Power = Helper.FormatNumberWithSeparator(Party.Power);
		SetPower((int)Party.ReceivePower);
	}

	/// <summary>Shows the power the side lost.</summary>
	protected virtual void SetPower(int power)
	{
		PowerDelta = "-" + Helper.FormatNumberWithSeparator(power);
	}
}
