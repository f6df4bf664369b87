using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;
using UnityEngine;

/// <summary>
/// A slot of an armor for a stone (data ArmorData, "slot"): its stone, empty, or not open; opening it
/// inlays a stone in an empty one, shows the stone of a filled one, or why a closed one is closed.
/// </summary>
public class JewelryArmorSlot : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();
	private readonly Property<string> _privateClassProperty = new Property<string>();
	private readonly Property<Texture2D> _privateIconProperty = new Property<Texture2D>();

	private readonly string _path;
	private readonly MaterialClassType _classType;

	public JewelryArmorSlot(string path = "", MaterialClassType classType = MaterialClassType.Undefined)
		: base("JewelryArmorSlot")
	{
		_path = path;
		_classType = classType;
	}

	public Property<string> TextProperty
	{
		get { return _privateTextProperty; }
	}

	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	public Property<string> ClassProperty
	{
		get { return _privateClassProperty; }
	}

	/// <summary>The frame of the stone's class.</summary>
	public string Class
	{
		get { return ClassProperty.GetValue(); }
		set { ClassProperty.SetValue(value); }
	}

	public Property<Texture2D> IconProperty
	{
		get { return _privateIconProperty; }
	}

	public Texture2D Icon
	{
		get { return IconProperty.GetValue(); }
		set { IconProperty.SetValue(value); }
	}

	public void Open()
	{
		ArmorData armor = Data.ArmorData;
		int slot = Data.Get<int>("slot");
		PanelData data = new PanelData { ArmorData = armor };
		data.Set("slot", slot);
		JewelData stone;
		if (armor.Jewels.TryGetValue(slot, out stone))
		{
			JewelryInformationDialog.Open(JewelryInformationDialog.JewelryInformationState.Extract, stone, data);
		}
		else if (JewelryActions.IsOpen(armor, slot))
		{
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<InsertJewelPanel>(), data);
		}
		else
		{
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<JewelrySlotAlertBackground>(), data);
		}
	}

	protected override void CreateControls()
	{
		SetImageFromResource(IconProperty, _path == "" ? null : _path, false, false);
		Text = JewelryActions.SlotText(Data.ArmorData, Data.Get<int>("slot"));
		SetJewelClass(_classType);
	}

	protected virtual void SetJewelClass(MaterialClassType classType)
	{
		Class = classType == MaterialClassType.Undefined ? "" : CraftActions.ClassName(classType);
	}
}
