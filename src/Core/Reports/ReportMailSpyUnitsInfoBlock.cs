using Data;
using EZData;

/// <summary>The warriors a spying saw at its target, lineCount a row, and how many there are.</summary>
public class ReportMailSpyUnitsInfoBlock : ReportBlock
{
	private readonly Property<string> _privateMessageProperty = new Property<string>();

	private readonly bool _attacker;
	private readonly int _lineCount;

	/// <summary>How many kinds of units were seen.</summary>
	protected int unitsCount;

	public ReportMailSpyUnitsInfoBlock(bool attacker, int lineCount)
		: base("ReportMailSpyUnitsInfoBlock")
	{
		_attacker = attacker;
		_lineCount = lineCount;
	}

	public Property<string> MessageProperty
	{
		get { return _privateMessageProperty; }
	}

	public string Message
	{
		get { return MessageProperty.GetValue(); }
		set { MessageProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		BattlePartyData party = PartyOf(_attacker);
		Caption = Language.ReportsMoreDetailed_Dialogs.Spied;
		unitsCount = party.Units.List.Count;
		Message = GetMessageLostText(ReportManager.Total(party), ReportManager.Total(party, true));
		AddUnitRows(party.Units.List, _lineCount, _attacker, true);
	}

	/// <summary>How many warriors were seen, or that there are none.</summary>
	protected virtual string GetMessageLostText(int total, int lost)
	{
		return total > 0 ? Language.ReportsMoreDetailed_Dialogs.Total + ": " + Helper.FormatNumberWithSeparator(total - lost) : Language.ReportsMoreDetailed_Dialogs.NoForces;
	}
}
