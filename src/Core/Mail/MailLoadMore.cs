/*
 * A button that raises Clicked from Load. The caption is set in the constructor from the language
 * loaded at that time.
 */
using System;
using EZData;

/// <summary>Loads more of the letters.</summary>
public class MailLoadMore : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();

	public MailLoadMore()
		: base("MailLoadMore")
	{
		Caption = Language.Mail_Dialog.ShowFullList;
	}

	public event Action Clicked;

	public Property<string> CaptionProperty
	{
		get { return _privateCaptionProperty; }
	}

	public string Caption
	{
		get { return CaptionProperty.GetValue(); }
		set { CaptionProperty.SetValue(value); }
	}

	public void Load()
	{
		// With no subscriber, Load does nothing.
		Clicked?.Invoke();
	}
}
