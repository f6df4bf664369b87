using System;
using Braredex.Vikings.Server.API;
using EZData;
using UnityEngine;

/// <summary>
/// The chat's input: the typed text shows in its label with Hangul jamo composed into syllables,
/// and its background grows with the label; sending posts the text as shown to the room.
/// </summary>
public class ChatInputFieldControl : DynamicControl
{
	private const int LineHeight = 26;
	private const int LineLength = 40;
	private const int BackgroundPadding = 20;

	private readonly Property<string> _privateTextProperty = new Property<string>();
	private readonly Property<string> _privateLabelProperty = new Property<string>();
	private readonly Property<string> _privateSendCaptionProperty = new Property<string>();
	protected readonly ChatRoomType _type;
	protected readonly int _id;
	protected UISprite _background;
	protected UILabelEx _label;

	public ChatInputFieldControl(ChatRoomType type, int id = 0)
		: base("ChatInputFieldControl")
	{
		_type = type;
		_id = id;
		TextProperty.OnChange += TextChanged;
	}

	public Property<string> TextProperty
	{
		get { return _privateTextProperty; }
	}

	/// <summary>The text as typed, a letter a key.</summary>
	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	public Property<string> LabelProperty
	{
		get { return _privateLabelProperty; }
	}

	/// <summary>The text as its label shows it, jamo composed.</summary>
	public string Label
	{
		get { return LabelProperty.GetValue(); }
		set { LabelProperty.SetValue(value); }
	}

	public Property<string> SendCaptionProperty
	{
		get { return _privateSendCaptionProperty; }
	}

	public string SendCaption
	{
		get { return SendCaptionProperty.GetValue(); }
		set { SendCaptionProperty.SetValue(value); }
	}

	/// <summary>The label's height: a line for each LineLength symbols shown.</summary>
	protected int LabelHeight
	{
		get { return _label == null ? 0 : _label.height; }
	}

	/// <summary>Posts the text as shown to the room and empties the input once sent; an empty text is not sent.</summary>
	public void Send()
	{
		if (CoreBase.Game.ChatManager.Send(_type, _id, Label))
		{
			Text = "";
		}
	}

	protected override void CreateControls()
	{
		SendCaption = Language.Chat_Dialog.SendMessage;
		_background = AddWidget<UISprite>("Background");
		_label = AddWidget<UILabelEx>("Label");
		TextChanged();
	}

	protected virtual void UpdateBackgroundHeight()
	{
		_background.height = LabelHeight + BackgroundPadding;
	}

	private T AddWidget<T>(string name) where T : UIWidget
	{
		T widget = new GameObject(name).AddComponent<T>();
		widget.transform.parent = Instance.transform;
		return widget;
	}

	private void TextChanged()
	{
		if (_label == null)
		{
			return;
		}
		_label.text = Text;
		Label = _label.processedText;
		_label.height = LineHeight * Math.Max(1, (Label.Length + LineLength - 1) / LineLength);
		UpdateBackgroundHeight();
	}
}
