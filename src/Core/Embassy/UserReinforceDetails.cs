using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;

/// <summary>
/// A reinforcement's party in a fight: whether it attacked or defended and won, its hero's
/// experience, and its warriors that came through, three a row; the kind of the fight decides which
/// warriors show (ballistas only in sieges).
/// </summary>
public class UserReinforceDetails : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();
	private readonly Property<string> _privateHeroXpProperty = new Property<string>();

	protected readonly BattlePartyData _data;
	private readonly bool _attacker;
	private readonly bool _victory;

	public UserReinforceDetails(bool attacker, bool victory, BattlePartyData data)
		: base("UserReinforceDetails")
	{
		_attacker = attacker;
		_victory = victory;
		_data = data;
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

	public Property<string> HeroXpProperty
	{
		get { return _privateHeroXpProperty; }
	}

	public string HeroXp
	{
		get { return HeroXpProperty.GetValue(); }
		set { HeroXpProperty.SetValue(value); }
	}

	/// <summary>The fight, or null.</summary>
	public BattleData Battle { get; set; }

	protected override void CreateControls()
	{
		Caption = (_attacker ? Language.ReportsMoreDetailed_Dialogs.Attacked : Language.ReportsMoreDetailed_Dialogs.Defended) + " " + (_victory ? Language.ReportsMoreDetailed_Dialogs.Victory : Language.ReportsMoreDetailed_Dialogs.Defeat);
		if (_data == null)
		{
			return;
		}
		if (_data.Hero != null)
		{
			HeroXp = GetFirstColor() + Helper.FormatNumberWithSeparator(_data.Hero.Xp) + "[-]" + (_data.Hero.ReceiveXp > 0 ? GetSecondColor() + " (+" + Helper.FormatNumberWithSeparator(_data.Hero.ReceiveXp) + ")[-]" : "");
		}
		HorizontalLayout row = null;
		int added = 0;
		foreach (UnitData unit in _data.Units.List)
		{
			if (!IsShown(unit))
			{
				continue;
			}
			if (added % 3 == 0)
			{
				row = (HorizontalLayout)AddChild(new HorizontalLayout(HorizontalAnchor.Left, "LayoutControl"));
			}
			row.AddChild(IoCSetup.Resolve<ArmyUnit>(new ArmyBaseBlock.UnitData { Unit = unit.Unit, Count = unit.Survived }, ArmyUnit.UnitCounterType.Default, false, false, false));
			added++;
		}
		AddEmptyUnits(_data.Units.List.Count, added, row);
	}

	protected virtual string GetFirstColor()
	{
		return "";
	}

	protected virtual string GetSecondColor()
	{
		return "";
	}

	/// <summary>Fills the last row of the warriors shown up to three with empty places.</summary>
	protected virtual void AddEmptyUnits(int unitsCount, int added, HorizontalLayout layout)
	{
		for (int i = added % 3; layout != null && i > 0 && i < 3; i++)
		{
			layout.AddChild(new SpacingControl());
		}
	}

	/// <summary>Whether the fight's kind shows the unit: sieges only ballistas, the others no ballistas.</summary>
	private bool IsShown(UnitData unit)
	{
		if (Battle == null)
		{
			return true;
		}
		bool siege = Battle.Type == BattleMailType.Siege_attack || Battle.Type == BattleMailType.Monument_attack;
		return siege == (unit.Unit.Type == UnitType.Ballista);
	}
}
