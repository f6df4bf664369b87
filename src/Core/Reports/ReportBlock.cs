using System.Collections.Generic;
using Data;
using EZData;

/// <summary>A part of a report with its caption; the report is the one of the nearest control up that holds one (data "report").</summary>
public class ReportBlock : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();

	public ReportBlock(string prefabName)
		: base(prefabName)
	{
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

	protected ReportMailData Mail
	{
		get
		{
			for (DynamicControl control = this; control != null; control = control.Parent)
			{
				ReportMailData report = control.Data == null ? null : control.Data.Get<ReportMailData>("report");
				if (report != null)
				{
					return report;
				}
			}
			return null;
		}
	}

	/// <summary>The attacking side, or the defending one.</summary>
	protected BattlePartyData PartyOf(bool attacker)
	{
		return attacker ? Mail.Battle.Attacker : Mail.Battle.Defender;
	}

	/// <summary>Whether the side won.</summary>
	protected bool Won(bool attacker)
	{
		return Mail.Battle.Victory == (attacker == Mail.IsAttacker);
	}

	/// <summary>Whether the hero's level is the last one.</summary>
	protected static bool IsMaxLevel(int level)
	{
		return !CoreBase.Game.Dictionary.HeroLevels.ContainsKey(level + 1);
	}

	/// <summary>Adds an item for each unit, lineCount a row, and gives back the last row (null where there are none).</summary>
	protected HorizontalLayout AddUnitRows(List<UnitData> units, int lineCount, bool attacker, bool unitViewIsSimple)
	{
		HorizontalLayout row = null;
		for (int i = 0; i < units.Count; i++)
		{
			if (i % lineCount == 0)
			{
				row = (HorizontalLayout)AddChild(new HorizontalLayout(HorizontalAnchor.Left, "LayoutControl"));
			}
			row.AddChild(IoCSetup.Resolve<ReportMailUserUnitsItem>(units[i], attacker, unitViewIsSimple, -1, -1, attacker == Mail.IsAttacker));
		}
		return row;
	}

	/// <summary>Fills the last row of the units up to lineCount with empty places.</summary>
	protected virtual void AddEmptyUnits(int unitsCount, int added, HorizontalLayout layout)
	{
		for (int i = added; layout != null && i < unitsCount; i++)
		{
			layout.AddChild(new SpacingControl());
		}
	}
}
