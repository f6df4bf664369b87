using Data;
using EZData;

/// <summary>A stored armor, worn or not, and whether it can be put on or destroyed now.</summary>
public class StorehouseArmorButtonsBlock : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<bool> _privateEquippedProperty = new Property<bool>();

	protected ArmorData _armorData;
	protected bool _isEquipped;

	public StorehouseArmorButtonsBlock()
		: base("StorehouseArmorButtonsBlock")
	{
	}

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
	}

	public Property<bool> EquippedProperty
	{
		get { return _privateEquippedProperty; }
	}

	public bool Equipped
	{
		get { return EquippedProperty.GetValue(); }
		set { EquippedProperty.SetValue(value); }
	}

	/// <summary>The armor shown; set before the block is added.</summary>
	public ArmorData Armor
	{
		get { return _armorData; }
		set
		{
			_armorData = value;
			_isEquipped = value.Equipped;
		}
	}

	/// <summary>Puts the armor on the hero, in the place of the one its slot holds.</summary>
	public void Equip()
	{
		HeroActions.Equip(_armorData);
	}

	public void TakeOff()
	{
		HeroActions.TakeOff(_armorData);
	}

	protected override void CreateControls()
	{
		Name = Language.Items.Name[_armorData.Id];
		Equipped = _isEquipped;
		UpdateButtons();
	}

	protected virtual void UpdateButtons()
	{
	}
}
