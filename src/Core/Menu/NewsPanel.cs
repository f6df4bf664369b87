/*
 * Loads the news once from the server into a list of rows and switches between that list and one
 * item's details inside the same background. Selecting a row hides the list and adds a details
 * block. Back removes that block and shows the list again, or closes the panel when no details are
 * open. The border and spacing hooks are empty here for subclasses to fill.
 */
using System.Collections.Generic;
using Data;
using EZData;

/// <summary>The news from the server; reading one shows its details in place of the list.</summary>
public class NewsPanel : DialogControl
{
	private readonly Property<string> _privateMessageProperty = new Property<string>();

	protected DynamicControl _bg;
	protected DynamicControl _detailsDialog;
	private NewsList _list;

	public NewsPanel()
		: base("NewsPanel")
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

	/// <summary>From a news item's details back to the list, true; from the list, closes the panel, false.</summary>
	public virtual bool Back()
	{
		if (_detailsDialog == null)
		{
			PanelManager.Back();
			return false;
		}
		// The details block is cleaned and detached before the field is cleared, so the next Back
		// closes the panel.
		_detailsDialog.Clean();
		_bg.RemoveChild(_detailsDialog);
		_detailsDialog = null;
		_list.Visible = true;
		return true;
	}

	protected override void CreateControls()
	{
		Caption = Language.News.Win_Name;
		AddTopBorder();
		_bg = AddChild<BackgroundControl>();
		AddUpSpacing();
		_list = (NewsList)_bg.AddChild(IoCSetup.Resolve<NewsList>());
		AddBottomSpacing();
		// A null answer is treated as no news, which selects the NoNews message.
		List<NewsData> news = CoreBase.Server.Account.News() ?? new List<NewsData>();
		Message = news.Count == 0 ? Language.News.NoNews : Language.News.LatestNews;
		foreach (NewsData item in news)
		{
			NewsItemBlock block = (NewsItemBlock)_list.AddChild(new NewsItemBlock(item));
			block.Selected += NewsItemSelectedHandler;
		}
	}

	protected virtual void AddTopBorder()
	{
	}

	protected virtual void AddUpSpacing()
	{
	}

	protected virtual void AddBottomSpacing()
	{
	}

	protected virtual void AddNewsDetailsBlock()
	{
		_bg.AddChild(_detailsDialog);
	}

	protected virtual void NewsItemSelectedHandler(NewsItemBlock block)
	{
		_list.Visible = false;
		NewsDetailsBlock details = IoCSetup.Resolve<NewsDetailsBlock>();
		details.News = block.News;
		_detailsDialog = details;
		AddNewsDetailsBlock();
	}
}
