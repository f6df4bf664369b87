using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;
using EZData;

/// <summary>
/// A unit (data "unitId"): its picture and description, what training it needs or its training, its
/// strengths and characteristics; its warriors can be dismissed.
/// </summary>
public class CommonUnitContent : DialogControl
{
	private readonly Property<int> _privateDismissCountProperty = new Property<int>();

	protected Scroll _scroll;
	private BarrackRequirementsBlock _requirements;
	private BarrackTrainContent _train;

	public CommonUnitContent(string prefabName = "CommonUnitContent")
		: base(prefabName)
	{
	}

	public Property<int> DismissCountProperty
	{
		get { return _privateDismissCountProperty; }
	}

	public int DismissCount
	{
		get { return DismissCountProperty.GetValue(); }
		set { DismissCountProperty.SetValue(value); }
	}

	/// <summary>Asks to dismiss the count chosen of the unit's warriors, at least one and at most those held.</summary>
	public void Dismiss()
	{
		Data.UnitData held = DataHelper.GetUnitById(Data.Get<UnitId>("unitId"), Data.CityId);
		if (!UnitCountControl.IsChosen(DismissCount, held == null ? 0 : held.Count))
		{
			return;
		}
		PanelData data = new PanelData { CityId = Data.CityId };
		data.Set("unitId", Data.Get<UnitId>("unitId"));
		data.Set("count", DismissCount);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<BarrackRemoveDialog>(), data);
	}

	public override void Clean()
	{
		CoreBase.Game.UnitsManager.UnitsChanged -= ShowTraining;
		base.Clean();
	}

	protected override void CreateControls()
	{
		Unit unit = CoreBase.Game.Dictionary.Units[Data.Get<UnitId>("unitId")];
		Caption = Language.Units.Name[(int)unit.Id];
		BeforeScrollSpacing();
		_scroll = AddChild<Scroll>();
		AddScrollSpacing(_scroll);
		_scroll.AddChild(IoCSetup.Resolve<UnitDescriptionBlock>());
		UnitDescriptionSpacing();
		_requirements = (BarrackRequirementsBlock)_scroll.AddChild(IoCSetup.Resolve<BarrackRequirementsBlock>());
		_train = (BarrackTrainContent)_scroll.AddChild(IoCSetup.Resolve<BarrackTrainContent>());
		AfterBarrackTrainingSpacing();
		AddUnitBlocks(unit.Type);
		AddAfterScrollSpacing();
		ShowTraining();
		CoreBase.Game.UnitsManager.UnitsChanged += ShowTraining;
	}

	/// <summary>Whether the unit has requirements to show in place of its training.</summary>
	protected virtual bool CheckRequirementsForUnit()
	{
		return DataHelper.GetUpgradeProblems(Data.CityId, CoreBase.Game.Dictionary.Units[Data.Get<UnitId>("unitId")], 1, 1f).Requirements.Count > 0;
	}

	protected virtual void AddUnitBlocks(UnitType unitType)
	{
		_scroll.AddChild(IoCSetup.Resolve<BarrackCharacteristicsBlock>());
	}

	protected virtual void BeforeScrollSpacing()
	{
	}

	protected virtual void AddScrollSpacing(DynamicControl layout)
	{
	}

	protected virtual void UnitDescriptionSpacing()
	{
	}

	protected virtual void AfterBarrackTrainingSpacing()
	{
	}

	protected virtual void AddAfterScrollSpacing()
	{
	}

	/// <summary>The requirements where the unit has some, else its training.</summary>
	private void ShowTraining()
	{
		bool requirements = CheckRequirementsForUnit();
		_requirements.Visible = requirements;
		if (_train.Visible == requirements)
		{
			_train.SetVisible(!requirements);
		}
	}
}
