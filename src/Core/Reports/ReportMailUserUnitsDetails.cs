using System.Linq;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using Data;

/// <summary>A side's warriors in a fight's details, three a row; the fight's kind decides which show (ballistas only in sieges, none in city and custom fights).</summary>
public class ReportMailUserUnitsDetails : ReportBlock
{
	private readonly bool _attacker;

	public ReportMailUserUnitsDetails(bool attacker, bool victory)
		: base("ReportMailUserUnitsDetails")
	{
		_attacker = attacker;
	}

	protected BattlePartyData Party
	{
		get { return PartyOf(_attacker); }
	}

	protected BattleData Battle
	{
		get { return Mail.Battle; }
	}

	protected override void CreateControls()
	{
		Caption = Language.ReportsMoreDetailed_Dialogs.Forces + " (" + GetUnitsCount() + ")";
		AddUnitRows(Party.Units.List.FindAll(IsShown), 3, _attacker, false);
	}

	/// <summary>How many of the side's units show.</summary>
	protected virtual int GetUnitsCount()
	{
		return Party.Units.List.Count(IsShown);
	}

	private bool IsShown(UnitData unit)
	{
		bool ballista = unit.Unit.Type == UnitType.Ballista;
		switch (Battle.Type)
		{
			case BattleMailType.Siege_attack:
			case BattleMailType.Monument_attack:
				return ballista;
			case BattleMailType.City_attack:
			case BattleMailType.Custom_attack:
			case BattleMailType.City_defence:
			case BattleMailType.Custom_defence:
				return !ballista;
			default:
				return true;
		}
	}
}
