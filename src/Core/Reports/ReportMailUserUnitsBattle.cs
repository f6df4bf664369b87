using Data;
using EZData;

/// <summary>A side's warriors in a fight: each unit's count, lost and left, lineCount a row, and the side's loss over all it sent.</summary>
public class ReportMailUserUnitsBattle : ReportBlock
{
	private readonly Property<float> _privateScrollValueProperty = new Property<float>();
	private readonly Property<string> _privateLostTextProperty = new Property<string>();

	private readonly bool _attacker;
	private readonly int _lineCount;
	private readonly bool _unitViewIsSimple;
	private int _rows;

	public ReportMailUserUnitsBattle(bool attacker, int lineCount = 3, bool unitViewIsSimple = true)
		: base("ReportMailUserUnitsBattle")
	{
		_attacker = attacker;
		_lineCount = lineCount;
		_unitViewIsSimple = unitViewIsSimple;
	}

	/// <summary>The share of the warriors sent that were lost.</summary>
	public Property<float> ScrollValueProperty
	{
		get { return _privateScrollValueProperty; }
	}

	public float ScrollValue
	{
		get { return ScrollValueProperty.GetValue(); }
		set { ScrollValueProperty.SetValue(value); }
	}

	public Property<string> LostTextProperty
	{
		get { return _privateLostTextProperty; }
	}

	public string LostText
	{
		get { return LostTextProperty.GetValue(); }
		set { LostTextProperty.SetValue(value); }
	}

	public override Point PreferableSize
	{
		get { return new Point(GetBaseWidth(), _rows * GetItemHeight() + GetAdditionalHeight()); }
	}

	protected override void CreateControls()
	{
		BattlePartyData party = PartyOf(_attacker);
		int total = ReportManager.Total(party);
		int lost = ReportManager.Total(party, true);
		Caption = Language.ReportsMoreDetailed_Dialogs.Losses;
		ScrollValue = total == 0 ? 0f : (float)lost / total;
		if (lost == 0)
		{
			SetNoLostText();
		}
		else
		{
			LostText = string.Format(GetLostTextFormat(), Helper.FormatNumberWithSeparator(lost), Helper.FormatNumberWithSeparator(total));
		}
		int count = party.Units.List.Count;
		_rows = (count + _lineCount - 1) / _lineCount;
		AddEmptyUnits(_rows * _lineCount, count, AddUnitRows(party.Units.List, _lineCount, _attacker, _unitViewIsSimple));
	}

	/// <summary>The loss over all sent: {0} the lost, {1} the total.</summary>
	protected virtual string GetLostTextFormat()
	{
		return "{0}/{1}";
	}

	protected virtual void SetNoLostText()
	{
		LostText = Language.ReportsMoreDetailed_Dialogs.NoLosses;
	}

	protected virtual int GetBaseWidth()
	{
		return 360;
	}

	protected virtual int GetItemHeight()
	{
		return 180;
	}

	/// <summary>The height of the caption and the loss above the rows.</summary>
	protected virtual int GetAdditionalHeight()
	{
		return 120;
	}
}
