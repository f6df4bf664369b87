/*
 * Shows a unit's attack, defence and health from the dictionary entry named by the block's data
 * "unitId", each raised by the matching active boost. BoostBonus checks the user's boosts first
 * and then the item dictionary for the percent. CreateControls applies the bonus through the three
 * Fill methods, and health always gets a bonus of zero here.
 */
using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;
using EZData;

/// <summary>A unit's attack, defence and health, with the bonus of the active boosts.</summary>
public class BarrackCharacteristicsBlock : BaseBlock
{
	private readonly Property<string> _privateAttackValueProperty = new Property<string>();
	private readonly Property<string> _privateDefenceValueProperty = new Property<string>();
	private readonly Property<string> _privateHPValueProperty = new Property<string>();

	public BarrackCharacteristicsBlock(string prefabName = "BarrackCharacteristicsBlock")
		: base(prefabName)
	{
	}

	public Property<string> AttackValueProperty
	{
		get { return _privateAttackValueProperty; }
	}

	public string AttackValue
	{
		get { return AttackValueProperty.GetValue(); }
		set { AttackValueProperty.SetValue(value); }
	}

	public Property<string> DefenceValueProperty
	{
		get { return _privateDefenceValueProperty; }
	}

	public string DefenceValue
	{
		get { return DefenceValueProperty.GetValue(); }
		set { DefenceValueProperty.SetValue(value); }
	}

	public Property<string> HPValueProperty
	{
		get { return _privateHPValueProperty; }
	}

	public string HPValue
	{
		get { return HPValueProperty.GetValue(); }
		set { HPValueProperty.SetValue(value); }
	}

	/// <summary>The bonus of the boost of the type while active: its percent as a fraction.</summary>
	public static float BoostBonus(BoostType type)
	{
		// A boost counts only while its end time is later than Unity's Time.time. With no such
		// boost the bonus is zero and the items are not searched.
		if (!CoreBase.Game.User.Boosts.Exists(b => b.Type == type && b.EndTime > UnityEngine.Time.time))
		{
			return 0f;
		}
		foreach (Item item in CoreBase.Game.Dictionary.Items.Values)
		{
			if (item.Type == ItemType.Boost && item.BoostType == type)
			{
				// The first boost item of the type sets the bonus as its percent over 100: a value
				// of 25 gives 0.25, so an attack of 40 shows 50.
				return item.Value / 100f;
			}
		}
		// An active boost with no matching item also gives zero.
		return 0f;
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		Unit unit = CoreBase.Game.Dictionary.Units[Data.Get<UnitId>("unitId")];
		FillAttackValue(unit, BoostBonus(BoostType.AttackIncrease));
		FillDefenceValue(unit, BoostBonus(BoostType.DefenceIncrease));
		FillHPValue(unit, 0f);
	}

	/// <summary>The decimals the percent needs, at most two: 25 needs none, 12.5 one.</summary>
	protected static int DecimalValue(float percent)
	{
		for (int decimals = 0; decimals < 2; decimals++)
		{
			// Multiplying by 10 to the power of decimals and taking the remainder tests for a
			// whole number. The 0.001 tolerance absorbs float error, and Abs covers negative
			// remainders. 12.5 fails at 0 decimals (remainder 0.5) and passes at 1 (125).
			if (System.Math.Abs(percent * System.Math.Pow(10, decimals) % 1) < 0.001)
			{
				return decimals;
			}
		}
		// Anything still fractional at one decimal, such as 12.345, is capped at two.
		return 2;
	}

	protected virtual void FillAttackValue(Unit unit, float bonus)
	{
		AttackValue = Helper.FormatNumberWithSeparator(unit.Attack * (1 + bonus));
	}

	protected virtual void FillDefenceValue(Unit unit, float bonus)
	{
		DefenceValue = Helper.FormatNumberWithSeparator(unit.Defence * (1 + bonus));
	}

	protected virtual void FillHPValue(Unit unit, float bonus)
	{
		HPValue = Helper.FormatNumberWithSeparator(unit.Health * (1 + bonus));
	}
}
