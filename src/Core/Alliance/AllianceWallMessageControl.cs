/*
 * Shows one wall message with its author's name. The constructor copies the author and the text
 * from the message data. CreateControls lays out the icon block and the message through
 * SetWidgetsPositionAndSize. A subclass can call that method with a checkbox or a remove button
 * enabled, which shifts the layout and narrows the message.
 */
using Data;
using EZData;
using UnityEngine;

/// <summary>A message of an alliance's wall and who wrote it.</summary>
public class AllianceWallMessageControl : DynamicControl
{
	private readonly Property<string> _privateUserNameProperty = new Property<string>();
	private readonly Property<string> _privateMessageProperty = new Property<string>();
	private readonly Property<int> _privateMessageWidthProperty = new Property<int>();
	private readonly Property<Vector3> _privateIconBlockPositionProperty = new Property<Vector3>();
	private readonly Property<Vector3> _privateMessagePositionProperty = new Property<Vector3>();

	public AllianceWallMessageControl(int allianceId, AllianceWallMessageData messageData)
		: base("AllianceWallMessageControl")
	{
		UserName = messageData.UserName;
		Message = messageData.Message;
	}

	public Property<string> UserNameProperty
	{
		get { return _privateUserNameProperty; }
	}

	public string UserName
	{
		get { return UserNameProperty.GetValue(); }
		set { UserNameProperty.SetValue(value); }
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

	public Property<int> MessageWidthProperty
	{
		get { return _privateMessageWidthProperty; }
	}

	public int MessageWidth
	{
		get { return MessageWidthProperty.GetValue(); }
		set { MessageWidthProperty.SetValue(value); }
	}

	public Property<Vector3> IconBlockPositionProperty
	{
		get { return _privateIconBlockPositionProperty; }
	}

	public Vector3 IconBlockPosition
	{
		get { return IconBlockPositionProperty.GetValue(); }
		set { IconBlockPositionProperty.SetValue(value); }
	}

	public Property<Vector3> MessagePositionProperty
	{
		get { return _privateMessagePositionProperty; }
	}

	public Vector3 MessagePosition
	{
		get { return MessagePositionProperty.GetValue(); }
		set { MessagePositionProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		// The plain wall message has neither a checkbox nor a remove button, so it gets the full
		// layout.
		SetWidgetsPositionAndSize(false, false);
	}

	/// <summary>Lays the icon and the message out; a checkbox and a remove button take room of the message's.</summary>
	protected virtual void SetWidgetsPositionAndSize(bool checkboxEnable, bool removeButtonEnable)
	{
		// A checkbox pushes both the icon and the message right by 70, and a remove button takes
		// 45 off the right. The message width shrinks by both amounts.
		int left = checkboxEnable ? 70 : 0;
		// Example: with both enabled, the width is 655 - 70 - 45 = 540, the icon sits at x 78 and
		// the message at x 157. With neither, the values are 655, 8 and 87.
		MessageWidth = 655 - left - (removeButtonEnable ? 45 : 0);
		IconBlockPosition = new Vector3(8f + left, -13f, 0f);
		MessagePosition = new Vector3(87f + left, -52f, 0f);
	}
}
