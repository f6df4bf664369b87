using System.Collections.Generic;
using Braredex.Vikings.Server.API;
using Data;
using EZData;
using UnityEngine;

/// <summary>
/// The main screen's chat line: the newest message of the rooms the user reads, written in its
/// label, with the icon of its room; a click opens the chat on that room.
/// </summary>
public class ChatMiniPanel : Control
{
	private readonly Property<string> _privateIconProperty = new Property<string>();
	private readonly Property<string> _privateTextProperty = new Property<string>();
	private UILabelEx _label;
	private ChatRoomType _room;

	public Property<string> IconProperty
	{
		get { return _privateIconProperty; }
	}

	public string Icon
	{
		get { return IconProperty.GetValue(); }
		set { IconProperty.SetValue(value); }
	}

	public Property<string> TextProperty
	{
		get { return _privateTextProperty; }
	}

	/// <summary>The line as its label shows it.</summary>
	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	protected virtual string CommonChatIcon
	{
		get { return "chat_common"; }
	}

	protected virtual string AllianceChatIcon
	{
		get { return "chat_alliance"; }
	}

	/// <summary>Asks the server for the rooms' messages and shows the newest.</summary>
	public override void Init()
	{
		Visible = true;
		if (_label == null)
		{
			_label = new GameObject("ChatMiniPanelLabel").AddComponent<UILabelEx>();
			_label.transform.parent = PanelManager.Instance.transform;
			CoreBase.Game.ChatManager.MessagesReceived += MessagesReceived;
		}
		CoreBase.Game.ChatManager.Refresh();
		ShowLast();
	}

	public void Open()
	{
		ChatPanel.Open(_room);
	}

	protected virtual void ShowMessage(ChatData data, UILabelEx label)
	{
		label.text = data.FirstName + " " + data.LastName + ": " + data.Message;
	}

	private void MessagesReceived(ChatRoomType room, List<ChatData> messages)
	{
		ShowLast();
	}

	private void ShowLast()
	{
		ChatData last = CoreBase.Game.ChatManager.GetLast();
		_room = last == null ? ChatRoomType.Common : last.Room;
		Icon = _room == ChatRoomType.Alliance ? AllianceChatIcon : CommonChatIcon;
		if (last == null)
		{
			_label.text = "";
		}
		else
		{
			ShowMessage(last, _label);
		}
		Text = _label.processedText;
	}
}
