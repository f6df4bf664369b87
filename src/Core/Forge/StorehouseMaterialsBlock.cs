/*
 * Lists the materials CraftActions.MaterialsOf gives for a protection type, one
 * StorehouseMaterialItem each. When there are none, it shows a no-materials message instead.
 */
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;

/// <summary>The materials the storehouse keeps for a kind of armor: those its recipes take, in each class held.</summary>
public class StorehouseMaterialsBlock : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();

	private readonly ProtectionType _type;

	public StorehouseMaterialsBlock(ProtectionType type)
		: base("StorehouseMaterialsBlock")
	{
		_type = type;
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

	protected override void CreateControls()
	{
		// The protection type's numeric value is passed as a slot to get the name in the caption.
		Caption = Language.Forge_Dialog.Tab_Storage + ": " + HeroActions.SlotName((int)_type);
		bool any = false;
		foreach (MaterialData held in CraftActions.MaterialsOf(_type))
		{
			// Spacing goes only between items: the first item finds the flag false, later ones
			// find it true.
			if (any)
			{
				AddBetweenItemsSpacing();
			}
			// The item gets the dictionary's Material by the held id, along with the held count
			// and class.
			AddChild(IoCSetup.Resolve<StorehouseMaterialItem>(CoreBase.Game.Dictionary.Materials[held.Id], held, held.Count, held.ClassType));
			any = true;
		}
		// The same flag tells whether the list was empty.
		if (!any)
		{
			AddChild(new TextMessageBlock(Language.Forge_Dialog.NoMaterials));
		}
		AddBottomSpacing();
	}

	protected virtual void AddBetweenItemsSpacing()
	{
		AddChild(new SpacingControl(0, 6));
	}

	protected virtual void AddBottomSpacing()
	{
	}
}
