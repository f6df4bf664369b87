/*
 * Toggles a kind of armor's list of armors open and shut, building a fresh
 * CraftInlaySubCategoryList each time it opens. Before opening it asks the enclosing CraftContent
 * to close the category open before, so at most one category there stays open;
 * RemoveSubCategories, also called by that content, drops and cleans the list and clears Opened.
 */
using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>A kind of armor the forge makes: opening it shows its armors by whose they are, closing hides them.</summary>
public class CraftItemsCategory : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<bool> _privateOpenedProperty = new Property<bool>();

	private readonly ProtectionType _categoryType;

	/// <summary>
	/// Set exactly while the category is open; Open reads it to decide between opening and closing.
	/// </summary>
	private CraftInlaySubCategoryList _subCategories;

	public CraftItemsCategory(ProtectionType categoryType, string categoryName)
		: base("CraftItemsCategory")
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

	public Property<bool> OpenedProperty
	{
		get { return _privateOpenedProperty; }
	}

	public bool Opened
	{
		get { return OpenedProperty.GetValue(); }
		set { OpenedProperty.SetValue(value); }
	}

	/// <summary>Shows the category's armors, the category open before closing; an open one closes.</summary>
	public void Open()
	{
		if (_subCategories != null)
		{
			RemoveSubCategories();
			return;
		}
		// With no CraftContent above, nothing else closes and several categories can stay open.
		CraftContent content = FindParent<CraftContent>();
		if (content != null)
		{
			content.Activate(this);
		}
		_subCategories = IoCSetup.Resolve<CraftInlaySubCategoryList>(_categoryType);
		AddChild(_subCategories);
		Opened = true;
	}

	public void RemoveSubCategories()
	{
		if (_subCategories != null)
		{
			RemoveChild(_subCategories);
			_subCategories.Clean();
			// Nulled so the next Open builds the list anew rather than closing.
			_subCategories = null;
		}
		// Cleared even when nothing was open, so the bound state always ends closed.
		Opened = false;
	}

	protected override void CreateControls()
	{
		AddItemSpacing();
	}

	protected virtual void AddItemSpacing()
	{
	}
}
