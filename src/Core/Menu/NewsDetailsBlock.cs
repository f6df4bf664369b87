/*
 * Shows one news item in full. It copies the item's title, date and text into the bound properties
 * and hands its image to SetImage. All of this happens in CreateControls, which reads News, so
 * NewsPanel sets News right after resolving the block.
 */
using Data;
using EZData;
using UnityEngine;

/// <summary>A news item in full: title, date, image and text.</summary>
public class NewsDetailsBlock : DynamicControl
{
	private readonly Property<string> _privateTitleProperty = new Property<string>();
	private readonly Property<string> _privateDateProperty = new Property<string>();
	private readonly Property<string> _privateTextProperty = new Property<string>();
	private readonly Property<Texture2D> _privateImageProperty = new Property<Texture2D>();

	public NewsDetailsBlock()
		: base("NewsDetailsBlock")
	{
	}

	/// <summary>The news item shown; set before the block is added.</summary>
	public NewsData News { get; set; }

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

	public Property<string> TextProperty
	{
		get { return _privateTextProperty; }
	}

	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	public Property<Texture2D> ImageProperty
	{
		get { return _privateImageProperty; }
	}

	public Texture2D Image
	{
		get { return ImageProperty.GetValue(); }
		set { ImageProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		// A null News makes these reads throw.
		Title = News.Title;
		Date = News.Date;
		Text = News.Text;
		SetImage(ImageProperty, News.Image);
	}
}
