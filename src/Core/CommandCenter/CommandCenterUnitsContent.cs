/*
 * Groups the user's warriors by where they are: in the city, on marches, in assaults the user
 * takes part in, sent to allies, and received from allies. Each group is merged by unit and shown
 * in its own block. The counter totals all five groups. Any change to units, marches,
 * reinforcements or assaults clears and rebuilds the whole tab, and Clean removes all four
 * handlers.
 */
using System.Collections.Generic;
using Data;

/// <summary>
/// The command center's tab of forces: the user's warriors by where they are (the city, marches,
/// assaults, allies' cities) and the allies' in the city, kept up to date.
/// </summary>
public class CommandCenterUnitsContent : DynamicControl
{
	public CommandCenterUnitsContent()
		: base("CommandCenterUnitsContent")
	{
		RequireContextBinding = false;
	}

	public override void Clean()
	{
		// The same four handlers as in CreateControls. Each left attached would keep this control
		// rebuilding.
		CoreBase.Game.UnitsManager.UnitsChanged -= Refresh;
		CoreBase.Game.MarchManager.MarchesChanged -= Refresh;
		CoreBase.Game.MarchManager.ReinforcementsChanged -= Refresh;
		CoreBase.Game.AssaultManager.AssaultsChanged -= Refresh;
		base.Clean();
	}

	protected override void CreateControls()
	{
		Data = Data ?? new PanelData { CityId = CoreBase.Game.User.CurrentCity.Id };
		Fill();
		CoreBase.Game.UnitsManager.UnitsChanged += Refresh;
		CoreBase.Game.MarchManager.MarchesChanged += Refresh;
		CoreBase.Game.MarchManager.ReinforcementsChanged += Refresh;
		CoreBase.Game.AssaultManager.AssaultsChanged += Refresh;
	}

	protected virtual void TopSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}

	protected virtual void TabDescriptionSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}

	protected virtual void UnitsSpacing(DynamicControl control)
	{
		control.AddChild(new VBorderSpacingControl(10));
	}

	protected virtual void BottomSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}

	/// <summary>The warriors of the lists together, by unit.</summary>
	private static List<UnitData> Sum(IEnumerable<List<UnitData>> lists)
	{
		// Lists [A×5] and [A×3, B×2] give [A×8, B×2]. The totals are new objects, so the city's
		// own unit data is never changed. No lists give an empty result.
		Dictionary<Braredex.Vikings.Server.API.Dictionary.UnitId, UnitData> sum = new Dictionary<Braredex.Vikings.Server.API.Dictionary.UnitId, UnitData>();
		foreach (List<UnitData> list in lists)
		{
			foreach (UnitData unit in list)
			{
				UnitData total;
				if (!sum.TryGetValue(unit.Id, out total))
				{
					// When the source has no Unit, it is filled in from the game dictionary by Id.
					total = new UnitData { Id = unit.Id, Unit = unit.Unit ?? CoreBase.Game.Dictionary.Units[unit.Id] };
					sum[unit.Id] = total;
				}
				total.Count += unit.Count;
			}
		}
		return new List<UnitData>(sum.Values);
	}

	private void Fill()
	{
		CityData city = CoreBase.Game.User.GetCity(Data.CityId);
		// The city's units go through Sum as a single list, so the block gets copies rather than
		// the city's entries.
		List<UnitData> inCity = Sum(new[] { new List<UnitData>(city.Units.Values) });
		List<UnitData> onMarches = Sum(city.Marches.ConvertAll(m => m.Units));
		// Only assaults with a user party count toward the user's warriors.
		List<UnitData> inAssaults = Sum(CoreBase.Game.AssaultManager.Assaults.FindAll(a => a.UserParty != null).ConvertAll(a => a.UserParty.Units));
		List<UnitData> sent = Sum(city.SentReinforcements.ConvertAll(r => r.Units));
		List<UnitData> received = Sum(city.Reinforcements.ConvertAll(r => r.Units));
		TopSpacing();
		CommandCenterTabDescriptionWithCounterControl description = (CommandCenterTabDescriptionWithCounterControl)AddChild(IoCSetup.Resolve<CommandCenterTabDescriptionWithCounterControl>(Language.CommandCenter_Dialog.HereIsCompleteInformationOnNumberOfForcesInYourCityTakingIntoAccountReceivedReinforcements, Language.CommandCenter_Dialog.NumberOfForces));
		// The total includes received reinforcements, so allies' warriors in the city count too.
		description.UnitsCount = Helper.FormatNumberWithSeparator(DataHelper.GetUnitsCount(Sum(new[] { inCity, onMarches, inAssaults, sent, received })));
		TabDescriptionSpacing();
		AddBlock(Language.CommandCenter_Dialog.YourForces, inCity, true);
		AddBlock(Language.CommandCenter_Dialog.Tab_Marches, onMarches, true);
		AddBlock(Language.WarBloc_Dialog.Tab_Onslaughts, inAssaults, true);
		AddBlock(Language.CommandCenter_Dialog.SentReinforcements, sent, true);
		// Received warriors are the only block marked as not the user's.
		AddBlock(Language.CommandCenter_Dialog.ReceivedReinforcements, received, false);
		BottomSpacing();
	}

	private void AddBlock(string caption, List<UnitData> units, bool isMyUnit)
	{
		// Units are added before the block is added as a child, so they are already there when the
		// block builds its rows.
		CommandCenterUnitsBlock block = IoCSetup.Resolve<CommandCenterUnitsBlock>(caption, false, isMyUnit, false);
		block.Units.AddRange(units);
		AddChild(block);
		UnitsSpacing(block);
	}

	private void Refresh()
	{
		CleanChilds();
		Fill();
	}
}
