using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;

/// <summary>An army: its warriors by unit, with the hero's block where there is a hero.</summary>
public class ArmyBaseBlock : BaseBlock
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();

	public ArmyBaseBlock(string prefabName = "ArmyBaseBlock")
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

	/// <summary>The height of the hero's block: none without a hero.</summary>
	public int HeroBlockHeight
	{
		get { return CoreBase.Game.User.CurrentCity.Hero != null ? Veltelix.ArmyBaseBlockConst.HeroHeight : Veltelix.ArmyBaseBlockConst.NoHeroHeight; }
	}

	public override Point PreferableSize
	{
		get
		{
			IArmyBaseBlockHelper helper = IoCSetup.Resolve<IArmyBaseBlockHelper>();
			return helper == null ? base.PreferableSize : helper.GetPreferableSize(this);
		}
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		UnitsUpdated();
	}

	/// <summary>An army unit for each unit of the city's warriors.</summary>
	protected override void UnitsUpdated()
	{
		Caption = Language.Barracks_Dialog.Tab_Forces;
		CleanChilds();
		foreach (Data.UnitData unit in CoreBase.Game.User.GetCity(Data.CityId).Units.Values)
		{
			AddChild(IoCSetup.Resolve<ArmyUnit>(new UnitData { Unit = CoreBase.Game.Dictionary.Units[unit.Id], Count = unit.Count }, ArmyUnit.UnitCounterType.Default, false, true, false));
		}
	}

	/// <summary>A unit of the army and how many.</summary>
	public class UnitData
	{
		public DictionaryInfo.Unit Unit { get; set; }

		public int Count { get; set; }
	}
}
