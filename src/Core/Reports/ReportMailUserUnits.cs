/*
 * Builds the forces block for one side of a fight. It takes that side's party, counts all and lost
 * units through ReportManager.Total, and sets a caption: the reinforcement caption with the total,
 * or the plain forces caption. Unless the report is a spy's, it fills two messages, one about
 * attacks and one about losses. Last, it lays out the unit rows, padded with empty slots to whole
 * rows. The colour getters return empty strings here; a subclass can return the openings that the
 * "[-]" closers in these texts end.
 */
using Data;
using EZData;

/// <summary>
/// A side's warriors at a location (or in reinforcement): how many and what the attacks on them cost,
/// lineCount a row; a spy's report counts them only.
/// </summary>
public class ReportMailUserUnits : ReportBlock
{
	private readonly Property<string> _privateMessageNoLostProperty = new Property<string>();
	private readonly Property<string> _privateMessageLostProperty = new Property<string>();

	private readonly bool _attacker;
	/// <summary>
	/// Slots per row, used both for the rows and for the padding arithmetic.
	/// </summary>
	private readonly int _lineCount;
	private readonly bool _reinforcement;
	private readonly bool _spy;

	public ReportMailUserUnits(bool attacker, int lineCount = 3, bool reinforcement = false, bool spy = false)
		: base("ReportMailUserUnits")
	{
		_attacker = attacker;
		_lineCount = lineCount;
		_reinforcement = reinforcement;
		_spy = spy;
	}

	public Property<string> MessageNoLostProperty
	{
		get { return _privateMessageNoLostProperty; }
	}

	public string MessageNoLost
	{
		get { return MessageNoLostProperty.GetValue(); }
		set { MessageNoLostProperty.SetValue(value); }
	}

	public Property<string> MessageLostProperty
	{
		get { return _privateMessageLostProperty; }
	}

	public string MessageLost
	{
		get { return MessageLostProperty.GetValue(); }
		set { MessageLostProperty.SetValue(value); }
	}

	/// <summary>The resources of the report and the attacks on the warriors.</summary>
	protected LootData Loot
	{
		get { return Mail.Loot; }
	}

	protected override void CreateControls()
	{
		BattlePartyData party = PartyOf(_attacker);
		int total = ReportManager.Total(party);
		int lost = ReportManager.Total(party, true);
		Caption = _reinforcement ? GetReinforcementFirstColor() + Language.ReportsMoreDetailed_Dialogs.ForcesInReinforcement + ":[-] " + GetReinforcementSecondColor() + Helper.FormatNumberWithSeparator(total) + "[-]" : GetTitleMainColor() + Language.ReportsMoreDetailed_Dialogs.Forces + "[-]";
		if (!_spy)
		{
			// A reinforcement with no losses always gets the fixed "not attacked" and "no losses"
			// pair, whatever AttacksCount says. Every other case builds both messages from the
			// attack count and the losses.
			if (lost == 0 && _reinforcement)
			{
				SetNoLossesText();
			}
			else
			{
				SetMessageNoLost();
				if (lost == 0)
				{
					MessageLost = GetTitleMainColor() + Language.ReportsMoreDetailed_Dialogs.NoLosses + "[-]";
				}
				else
				{
					SetMessageLost(lost, total);
				}
			}
		}
		int count = party.Units.List.Count;
		// Rounds the unit count up to whole rows: 7 units in rows of 3 give (7+2)/3*3 = 9 slots, 6
		// give 6, and 0 gives 0. AddEmptyUnits then gets the slot count, the real count and the
		// rows AddUnitRows built.
		AddEmptyUnits((count + _lineCount - 1) / _lineCount * _lineCount, count, AddUnitRows(party.Units.List, _lineCount, _attacker, true));
	}

	protected virtual void SetNoLossesText()
	{
		MessageNoLost = Language.ReportsMoreDetailed_Dialogs.DuringStayingInLocationYourForcesWerentAttacked;
		MessageLost = Language.ReportsMoreDetailed_Dialogs.NoLosses;
	}

	/// <summary>How many times the warriors were attacked, or that they were not.</summary>
	protected virtual void SetMessageNoLost()
	{
		// When AttacksCount is above zero it is formatted into the attack text; zero or less gives
		// the "not attacked" text.
		MessageNoLost = Loot.AttacksCount > 0 ? string.Format(Language.ReportsMoreDetailed_Dialogs.YourTroopsWereAttackedByEnemyNumberOfAttacks, Loot.AttacksCount) : Language.ReportsMoreDetailed_Dialogs.DuringStayingInLocationYourForcesWerentAttacked;
	}

	protected virtual void SetMessageLost(int lost, int total)
	{
		// With 5 lost of 20, this reads TotalLoss, then 5 in the red span, then "/20" in the green
		// span.
		MessageLost = GetTitleMainColor() + Language.ReportsMoreDetailed_Dialogs.TotalLoss + ":[-] " + GetTitleRedColor() + lost + "[-]" + GetTitleGreenColor() + "/" + total + "[-]";
	}

	protected virtual string GetTitleMainColor()
	{
		return string.Empty;
	}

	protected virtual string GetTitleRedColor()
	{
		return string.Empty;
	}

	protected virtual string GetTitleGreenColor()
	{
		return string.Empty;
	}

	protected virtual string GetReinforcementFirstColor()
	{
		return string.Empty;
	}

	protected virtual string GetReinforcementSecondColor()
	{
		return string.Empty;
	}
}
