using System;
using System.Collections.Generic;
using Data;
using EZData;

/// <summary>
/// The letters between players, newest first, a page at a time with more to load below; a letter
/// of a blocked player is not listed, a letter sent comes in on top.
/// </summary>
public class PrivateMailMessageList : DynamicControl
{
	private readonly Property<string> _privateMessageProperty = new Property<string>();

	protected DynamicControl _listBox;
	protected MailLoadMore _loadMore;
	private int _shown;

	public PrivateMailMessageList()
		: base("PrivateMailMessageList")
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
		CoreBase.Game.MailManager.MailAdded -= MailAdded;
		base.Clean();
	}

	protected override void CreateControls()
	{
		DynamicControl bg = AddChild<BackgroundControl>();
		_listBox = bg.AddChild<ListBox>();
		AddBottomSpacing(bg);
		AddLoadMoreControl();
		_loadMore.Clicked += ShowPage;
		Fill();
		CoreBase.Game.MailManager.MailsChanged += Fill;
		CoreBase.Game.MailManager.MailAdded += MailAdded;
	}

	/// <summary>Adds a separator before the control (or last where null) unless the list is empty; gives back where the next letter goes.</summary>
	protected virtual DynamicControl AddMessagesSeparator(DynamicControl insertBefore)
	{
		if (_listBox.ChildCount == 0)
		{
			return insertBefore;
		}
		return _listBox.AddChild(new SpacingControl(0, 4), insertBefore);
	}

	protected virtual void AddBottomSpacing(DynamicControl bg)
	{
	}

	protected virtual void AddLoadMoreControl()
	{
		_loadMore = IoCSetup.Resolve<MailLoadMore>();
		AddChild(_loadMore);
	}

	/// <summary>How many letters a page holds.</summary>
	protected virtual int MessagePageSize()
	{
		return 10;
	}

	/// <summary>Lists the letters anew, as many pages as were shown.</summary>
	private void Fill()
	{
		int pages = Math.Max(1, (_shown + MessagePageSize() - 1) / MessagePageSize());
		_listBox.CleanChilds();
		_shown = 0;
		for (int i = 0; i < pages; i++)
		{
			ShowPage();
		}
	}

	/// <summary>Adds the next page of letters below those shown.</summary>
	private void ShowPage()
	{
		List<MailData> mails = CoreBase.Game.MailManager.GetPrivateMails();
		int end = Math.Min(mails.Count, _shown + MessagePageSize());
		for (; _shown < end; _shown++)
		{
			AddMessagesSeparator(null);
			_listBox.AddChild(CreateMessage(mails[_shown]));
		}
		ShowState(mails.Count);
	}

	private void MailAdded(MailData mail)
	{
		List<MailData> mails = CoreBase.Game.MailManager.GetPrivateMails();
		if (!mails.Contains(mail))
		{
			return;
		}
		DynamicControl first = _listBox.ChildCount == 0 ? null : _listBox.Children[0];
		DynamicControl at = AddMessagesSeparator(first);
		_listBox.AddChild(CreateMessage(mail), at);
		_shown++;
		ShowState(mails.Count);
	}

	private static PrivateMailMessage CreateMessage(MailData mail)
	{
		PrivateMailMessage message = IoCSetup.Resolve<PrivateMailMessage>();
		message.Mail = mail;
		return message;
	}

	private void ShowState(int count)
	{
		_loadMore.Visible = _shown < count;
		Message = count == 0 ? Language.Mail_Dialog.NoLetters : "";
	}
}
