/*
 * A collapsible group of the user's armors of one ProtectionType. On creation it shows how many
 * armors of that type the user holds. Open toggles a holder of JewelryArmorItem children under it,
 * and the Opened property follows the toggle. The count is computed once and is not updated when
 * armors change.
 */
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;

/// <summary>A kind of armor in the inlaying: how many the user owns; opening it shows them with their slots, closing hides them.</summary>
public class JewelryInlayCategory : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateInStockCountProperty = new Property<string>();
	private readonly Property<bool> _privateOpenedProperty = new Property<bool>();

	private readonly ProtectionType _categoryType;

	/// <summary>
	/// Holder of the armor items while the category is open; null means closed.
	/// </summary>
	private DynamicControl _armors;

	public JewelryInlayCategory(ProtectionType categoryType, string categoryName)
		: base("JewelryInlayCategory")
	{
		_categoryType = categoryType;
		Name = categoryName;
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

	public Property<string> InStockCountProperty
	{
		get { return _privateInStockCountProperty; }
	}

	public string InStockCount
	{
		get { return InStockCountProperty.GetValue(); }
		set { InStockCountProperty.SetValue(value); }
	}

	public Property<bool> OpenedProperty
	{
		get { return _privateOpenedProperty; }
	}

	public bool Opened
	{
		get { return OpenedProperty.GetValue(); }
		set { OpenedProperty.SetValue(value); }
	}

	/// <summary>Shows the user's armors of the kind; an open category closes.</summary>
	public void Open()
	{
		if (_armors != null)
		{
			// Closing removes the holder, cleans it and clears the field, so the next Open builds
			// it again from the current armors.
			RemoveChild(_armors);
			_armors.Clean();
			_armors = null;
			Opened = false;
			return;
		}
		_armors = AddChild(new DynamicControl { RequireContextBinding = false });
		foreach (ArmorData armor in CoreBase.Game.User.Armors)
		{
			// The type is read from the dictionary entry for the armor's Id, the same lookup that
			// decides the count.
			if (CoreBase.Game.Dictionary.Armors[armor.Id].ProtectionType == _categoryType)
			{
				_armors.AddChild(IoCSetup.Resolve<JewelryArmorItem>(armor, CoreBase.Game.Dictionary.Armors[armor.Id]));
			}
		}
		Opened = true;
	}

	protected override void CreateControls()
	{
		UpdateInStockCount(CoreBase.Game.User.Armors.FindAll(a => CoreBase.Game.Dictionary.Armors[a.Id].ProtectionType == _categoryType).Count);
		AddInnerSpacing();
	}

	protected virtual void UpdateInStockCount(int count)
	{
		InStockCount = Language.Jewellery_Dialog.PlayerHas + " " + count;
	}

	protected virtual void AddInnerSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}
}
