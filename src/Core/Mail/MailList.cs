/*
 * Base for a tab's mail list: a scroll whose rows come from the virtual CreateItems. Fill rebuilds
 * them on creation, on MailsChanged and on MailAdded. The base CreateItems returns nothing, so a
 * MailList that is not extended always shows NoLetters; subclasses such as SystemMailList supply
 * the rows.
 */
using System.Collections.Generic;
using Data;
using EZData;

/// <summary>A tab's list of mails, or its message while there are none; it lists a mail anew as it comes.</summary>
public class MailList : DynamicControl
{
	private readonly Property<string> _privateMessageProperty = new Property<string>();

	/// <summary>
	/// Only these rows are removed by Fill; anything else the helper put into the scroll stays.
	/// </summary>
	protected readonly List<DynamicControl> _items = new List<DynamicControl>();
	protected Scroll _scroll;

	public MailList()
		: base("MailList")
	{
	}

	public Property<string> MessageProperty
	{
		get { return _privateMessageProperty; }
	}

	public string Message
	{
		get { return MessageProperty.GetValue(); }
		set { MessageProperty.SetValue(value); }
	}

	public override void Clean()
	{
		CoreBase.Game.MailManager.MailsChanged -= Fill;
		CoreBase.Game.MailManager.MailAdded -= Added;
		base.Clean();
	}

	protected override void CreateControls()
	{
		IMailListHelper helper = IoCSetup.Resolve<IMailListHelper>();
		helper.AddTopBorder(this);
		_scroll = AddChild<Scroll>();
		helper.AddScrollBorder(_scroll);
		Fill();
		CoreBase.Game.MailManager.MailsChanged += Fill;
		CoreBase.Game.MailManager.MailAdded += Added;
	}

	/// <summary>The list's items, newest first.</summary>
	protected virtual List<DynamicControl> CreateItems()
	{
		return new List<DynamicControl>();
	}

	private void Added(MailData mail)
	{
		// The new mail itself is ignored and the whole list is rebuilt, so the new mail's position
		// follows the order CreateItems gives.
		Fill();
	}

	private void Fill()
	{
		foreach (DynamicControl item in _items)
		{
			_scroll.RemoveChild(item);
			item.Clean();
		}
		_items.Clear();
		foreach (DynamicControl item in CreateItems())
		{
			_items.Add(_scroll.AddChild(item));
		}
		Message = _items.Count == 0 ? Language.Mail_Dialog.NoLetters : "";
	}
}
