using Braredex.Vikings.Server.API;
using EZData;

/// <summary>
/// The chat's input: the typed text shows in its label with Hangul jamo composed into syllables,
/// and its background grows with the label; sending posts the text as shown to the room.
/// </summary>
public class ChatInputFieldControl : InputFieldControl
{
	private const int BackgroundPadding = 20;

	private readonly Property<string> _privateSendCaptionProperty = new Property<string>();
	protected readonly ChatRoomType _type;
	protected readonly int _id;

	public ChatInputFieldControl(ChatRoomType type, int id = 0)
		: base("ChatInputFieldControl", 26)
	{
		_type = type;
		_id = id;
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
		base.CreateControls();
	}

	protected override void UpdateBackgroundHeight()
	{
		_background.height = LabelHeight + BackgroundPadding;
	}
}
