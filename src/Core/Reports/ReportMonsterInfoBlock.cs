using Data;
using EZData;

/// <summary>The monster of a report: its name and level, and its health left with what the attack took.</summary>
public class ReportMonsterInfoBlock : ReportBlock
{
	private readonly Property<string> _privateHpProperty = new Property<string>();

	public ReportMonsterInfoBlock(bool attacker, string prefabName = "ReportMonsterInfoBlock")
		: base(prefabName)
	{
	}

	public Property<string> HpProperty
	{
		get { return _privateHpProperty; }
	}

	public string Hp
	{
		get { return HpProperty.GetValue(); }
		set { HpProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		MonsterData monster = Mail.Monster;
		Caption = Language.Locations.Name[(int)Mail.LocationType] + " " + Language.ReportsMoreDetailed_Dialogs.Level + " " + monster.Level;
		Hp = string.Format(GetHpFormat("-"), monster.Hp, monster.HpLost);
	}

	/// <summary>The health: {0} the percent left, {1} the percent the attack took after the sign.</summary>
	protected virtual string GetHpFormat(string prefix)
	{
		return "{0}% (" + prefix + "{1}%)";
	}
}
