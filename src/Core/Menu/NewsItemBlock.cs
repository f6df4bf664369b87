/*
 * One row of the news list, built from a NewsData whose title and date it copies at construction.
 * Read raises Selected with the row itself, so the listener knows which item to open.
 */
using System;
using Data;
using EZData;

/// <summary>A news item of the list: its title and date; reading it opens its details.</summary>
public class NewsItemBlock : DynamicControl
{
	private readonly Property<string> _privateTitleProperty = new Property<string>();
	private readonly Property<string> _privateDateProperty = new Property<string>();

	public NewsItemBlock(NewsData news)
		: base("NewsItemBlock")
	{
		News = news;
		Title = news.Title;
		Date = news.Date;
	}

	/// <summary>
	/// NewsPanel subscribes here; with no subscriber, Read does nothing.
	/// </summary>
	public event Action<NewsItemBlock> Selected;

	public NewsData News { get; }

	public Property<string> TitleProperty
	{
		get { return _privateTitleProperty; }
	}

	public string Title
	{
		get { return TitleProperty.GetValue(); }
		set { TitleProperty.SetValue(value); }
	}

	public Property<string> DateProperty
	{
		get { return _privateDateProperty; }
	}

	public string Date
	{
		get { return DateProperty.GetValue(); }
		set { DateProperty.SetValue(value); }
	}

	public void Read()
	{
		Selected?.Invoke(this);
	}
}
