/*
 * Resurrects the dead warriors chosen in the enclosing HospitalContentResurrection, charging
 * ResurrectGold per warrior. When its controls are created, it shows that per-warrior price and
 * deactivates the competition-bonus children found under the two virtual paths.
 */
using EZData;
using UnityEngine;

/// <summary>
/// Brings the chosen dead back for gold; refused where none is chosen or the gold is short. No
/// competition counts resurrections here, so its bonus stays hidden.
/// </summary>
public class HospitalResurrectBlock : DynamicControl
{
	private readonly Property<string> _privateGoldCostProperty = new Property<string>();

	public HospitalResurrectBlock()
		: base("HospitalResurrectBlock")
	{
	}

	public Property<string> GoldCostProperty
	{
		get { return _privateGoldCostProperty; }
	}

	public string GoldCost
	{
		get { return GoldCostProperty.GetValue(); }
		set { GoldCostProperty.SetValue(value); }
	}

	public void Resurrect()
	{
		// This block must sit inside a HospitalContentResurrection, whose Items hold the choices.
		HospitalContentResurrection content = FindParent<HospitalContentResurrection>();
		int count = 0;
		foreach (HospitalUnitResurrectionItem item in content.Items)
		{
			// Each choice is clamped to the warriors held. Example: 5 chosen of 3 and 2 chosen of
			// 4 count 3 + 2 = 5.
			count += System.Math.Min(item.Selected, item.UnitCount);
		}
		long gold;
		// With no gold entry, the amount stays 0.
		CoreBase.Game.User.CurrentCity.Resources.TryGetValue("gold", out gold);
		if (count == 0)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.YouCannotChooseUnitForRessurection, null, null);
		}
		else if (gold < count * CoreBase.Game.Dictionary.ResurrectGold)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.NotEnoughGoldForRessurection, null, null);
		}
		else
		{
			// Iterates over a copy, so changes to Items during the requests do not disturb the
			// loop.
			foreach (HospitalUnitResurrectionItem item in content.Items.ToArray())
			{
				if (item.Selected > 0)
				{
					CoreBase.Server.Recovery.Resurrect(CoreBase.Game.User.CurrentCity.Id, item.UnitId, System.Math.Min(item.Selected, item.UnitCount));
				}
			}
		}
	}

	protected override void CreateControls()
	{
		GoldCost = Helper.FormatNumberWithSeparator(CoreBase.Game.Dictionary.ResurrectGold);
		foreach (string path in new[] { GetPathCompetitionContainer(), GetPathCompetitionIcon() })
		{
			// Find returns null when a path is absent, so a prefab without these children is left
			// as it is.
			Transform competition = Instance.transform.Find(path);
			if (competition != null)
			{
				competition.gameObject.SetActive(false);
			}
		}
	}

	protected virtual string GetPathCompetitionContainer()
	{
		return "CompetitionBonus";
	}

	protected virtual string GetPathCompetitionIcon()
	{
		return "CompetitionBonusIcon";
	}
}
