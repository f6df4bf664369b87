/*
 * One owned armor in the inlay list: its localized name, its class name and ribbon, and one
 * JewelryArmorSlot per jewel slot of the armor's dictionary entry. It subscribes to HeroChanged on
 * creation. On each change it reloads its ArmorData by key, clears its children and builds them
 * again. Clean drops the subscription.
 */
using Data;
using DictionaryInfo;
using EZData;

/// <summary>An armor the user owns in the inlaying: its name and class, and a tile for each of its slots; kept up to date as the armors change.</summary>
public class JewelryArmorItem : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateClassNameProperty = new Property<string>();
	private readonly Property<string> _privateBackgroundClassProperty = new Property<string>();

	protected ArmorData _data;

	/// <summary>
	/// The armor's dictionary definition, which decides the name and how many slots are shown. It
	/// is not reloaded on refresh.
	/// </summary>
	private readonly Armor _armor;

	public JewelryArmorItem(ArmorData data, Armor armor)
		: base("JewelryArmorItem")
	{
		_data = data;
		_armor = armor;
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

	public Property<string> ClassNameProperty
	{
		get { return _privateClassNameProperty; }
	}

	public string ClassName
	{
		get { return ClassNameProperty.GetValue(); }
		set { ClassNameProperty.SetValue(value); }
	}

	public Property<string> BackgroundClassProperty
	{
		get { return _privateBackgroundClassProperty; }
	}

	/// <summary>The ribbon of the armor's class.</summary>
	public string BackgroundClass
	{
		get { return BackgroundClassProperty.GetValue(); }
		set { BackgroundClassProperty.SetValue(value); }
	}

	public override void Clean()
	{
		CoreBase.Game.HeroChanged -= Refresh;
		base.Clean();
	}

	protected override void CreateControls()
	{
		CoreBase.Game.HeroChanged += Refresh;
		Fill();
	}

	protected virtual void SetBackgroundClass()
	{
		BackgroundClass = "white_ribbon_title";
	}

	/// <summary>Shows the armor as the model has it now.</summary>
	private void Refresh()
	{
		// If the armor is no longer in User.Armors, the previous data is kept and shown again.
		_data = CoreBase.Game.User.Armors.Find(a => a.Key == _data.Key) ?? _data;
		CleanChilds();
		Fill();
	}

	private void Fill()
	{
		Name = Language.Items.Name[_armor.Id];
		ClassName = CraftActions.ClassName(_data.ClassType);
		SetBackgroundClass();
		for (int slot = 0; slot < _armor.JewelSlots.Count; slot++)
		{
			JewelData stone;
			// A slot with no stone leaves stone null, which gives an empty icon path and the
			// Undefined class.
			_data.Jewels.TryGetValue(slot, out stone);
			// Each slot's data carries the armor and the slot index under "slot".
			PanelData data = new PanelData { ArmorData = _data };
			data.Set("slot", slot);
			string path = stone == null ? "" : CoreBase.Game.Dictionary.Jewels[stone.Id].Icon;
			AddChild(IoCSetup.Resolve<JewelryArmorSlot>(path, stone == null ? Braredex.Vikings.Server.API.Dictionary.MaterialClassType.Undefined : stone.ClassType), data);
		}
	}
}
