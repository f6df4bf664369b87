/*
 * Lists the contacts from MailManager.Contacts whose name contains Search, ignoring case, as
 * ContactItem rows in a scroll, and shows a not-found block when none match. Fill rebuilds the
 * rows and runs on a Search change, on ContactsChanged, and when this tab becomes the selected
 * one; Clean drops the last two subscriptions. Subclasses shape the layout through the virtual
 * spacing hooks and the prefab name.
 */
using System.Collections.Generic;
using Data;
using EZData;

/// <summary>
/// The user's contacts, those whose name holds the search, a row each; with none, its message. The
/// list comes up to date as its tab is selected.
/// </summary>
public class ContactsContent : DynamicControl
{
	private readonly Property<string> _privateSearchProperty = new Property<string>();

	protected readonly TabControl _tab;
	/// <summary>
	/// The rows this control added, tracked so that Fill removes just those from the scroll.
	/// </summary>
	protected readonly List<ContactItem> _items = new List<ContactItem>();
	protected DynamicControl _control;
	protected Scroll _scroll;

	public ContactsContent(TabControl tab, string prefabName = "ContactsContent")
		: base(prefabName)
	{
		_tab = tab;
		// Subscribed at construction, before CreateControls creates _scroll; the null check in
		// Fill covers a search change that comes earlier.
		SearchProperty.OnChange += Fill;
	}

	public Property<string> SearchProperty
	{
		get { return _privateSearchProperty; }
	}

	/// <summary>What the names listed hold.</summary>
	public string Search
	{
		get { return SearchProperty.GetValue(); }
		set { SearchProperty.SetValue(value); }
	}

	public override void Clean()
	{
		CoreBase.Game.MailManager.ContactsChanged -= Fill;
		_tab.TabSelected -= TabSelected;
		base.Clean();
	}

	protected override void CreateControls()
	{
		AddTopBorder();
		AddSearchSpacing();
		// Shown only while no contact matches; Fill sets its visibility.
		_control = AddChild(new TextMessageBlock(Language.Blacklist_Dialog.ContactsNotFound));
		AddNoContactsSpacing();
		AddScrollSpacing();
		_scroll = AddChild<Scroll>();
		AddContactsSpacing();
		Fill();
		CoreBase.Game.MailManager.ContactsChanged += Fill;
		_tab.TabSelected += TabSelected;
	}

	protected virtual void AddTopBorder()
	{
	}

	protected virtual void AddSearchSpacing()
	{
		// The base layout adds a SpacingControl(0, 6) here and before the scroll; the hooks that
		// do nothing here are for subclasses to fill.
		AddChild(new SpacingControl(0, 6));
	}

	protected virtual void AddScrollSpacing()
	{
		AddChild(new SpacingControl(0, 6));
	}

	protected virtual void AddNoContactsSpacing()
	{
	}

	protected virtual void AddContactsSpacing()
	{
	}

	private void TabSelected(int index)
	{
		// TabSelected fires on every tab change, and the list refills only when its own content is
		// the one selected.
		if (_tab.SelectedContent == this)
		{
			Fill();
		}
	}

	private void Fill()
	{
		if (_scroll == null)
		{
			return;
		}
		foreach (ContactItem item in _items)
		{
			_scroll.RemoveChild(item);
			item.Clean();
		}
		_items.Clear();
		foreach (ContactData contact in CoreBase.Game.MailManager.Contacts)
		{
			// A null or empty Search keeps every contact. Otherwise this is a case-insensitive
			// substring test, so Search "or" keeps "Lord" and "ORC" but not "Lady".
			if (string.IsNullOrEmpty(Search) || contact.Name.IndexOf(Search, System.StringComparison.OrdinalIgnoreCase) >= 0)
			{
				_items.Add((ContactItem)_scroll.AddChild(IoCSetup.Resolve<ContactItem>(contact)));
			}
		}
		_control.Visible = _items.Count == 0;
	}
}
