/*
 * Renders one chat line from a ChatData. CreateControls fills the bound name, time, icon and
 * colour properties, then sizes the name label through BaseMessageWidgets and lays out icons, name
 * and text. The first constructor is for the alliance room and always allows a rank icon. The
 * second is for the common room, has no rank and optionally adds the alliance tag. The colour and
 * layout hooks are virtual and run in a fixed order, since later steps read what earlier ones set.
 */
using System.Globalization;
using System.Text;
using Braredex.Vikings.Server.API;
using Data;
using EZData;
using UnityEngine;

/// <summary>
/// A message of the chat: the sender's VIP and rank icons, the name (with the alliance tag where
/// asked), the time and the text laid out after them; the system's name shows grey.
/// </summary>
public class BaseMessage : DynamicControl
{
	/// <summary>
	/// Pixels given to each character of the name. A name of 10 characters gets a 70-wide label.
	/// </summary>
	private const int SymbolWidth = 7;
	/// <summary>
	/// Horizontal step taken after each shown icon.
	/// </summary>
	private const int IconWidth = 36;
	/// <summary>
	/// Height of the name label, and how far below it the text starts.
	/// </summary>
	private const int LineHeight = 26;

	private static readonly Color GreyNameColor = new Color(0.5f, 0.5f, 0.5f);
	private static readonly Color OwnNameColor = new Color(0.2f, 0.3f, 0.5f);

	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateSendTimeProperty = new Property<string>();
	private readonly Property<string> _privateMessageProperty = new Property<string>();
	private readonly Property<Color> _privateNameColorProperty = new Property<Color>();
	private readonly Property<Color> _privateMessageColorProperty = new Property<Color>();
	private readonly Property<string> _privateVipIconProperty = new Property<string>();
	private readonly Property<bool> _privateVipEnabledProperty = new Property<bool>();
	private readonly Property<Vector3> _privateVipPositionProperty = new Property<Vector3>();
	private readonly Property<string> _privateRankIconProperty = new Property<string>();
	private readonly Property<bool> _privateRankEnabledProperty = new Property<bool>();
	private readonly Property<Vector3> _privateRankPositionProperty = new Property<Vector3>();
	private readonly Property<Vector3> _privateNamePositionProperty = new Property<Vector3>();
	private readonly Property<Vector3> _privateMessagePositionProperty = new Property<Vector3>();
	protected readonly ChatData _chatData;
	protected readonly ChatInputFieldControl _chatFieldControl;
	protected readonly StringBuilder _spaceBuilder = new StringBuilder();
	/// <summary>
	/// Created in CreateControls. The colour and layout hooks touch it, so they must not run
	/// earlier.
	/// </summary>
	protected BaseMessageWidgets _helper;
	/// <summary>
	/// Set only by the alliance-room constructor. When no rank is given it is the enum's default.
	/// </summary>
	private readonly AllianceMemberRoleType _rank;
	private readonly bool _showRank;
	/// <summary>
	/// Set only by the common-room constructor. A message therefore never shows both a rank icon
	/// and a tag.
	/// </summary>
	private readonly bool _needTag;

	/// <summary>A message of the alliance's room, with the sender's role.</summary>
	public BaseMessage(ChatData chatData, ChatInputFieldControl chatFieldControl, AllianceMemberRoleType rank = default(AllianceMemberRoleType))
		: base("BaseMessage")
	{
		_chatData = chatData;
		_chatFieldControl = chatFieldControl;
		_rank = rank;
		_showRank = true;
	}

	/// <summary>A message of the common room, the sender's alliance tag before the name where asked.</summary>
	public BaseMessage(ChatData chatData, ChatInputFieldControl chatFieldControl, bool needTag)
		: base("BaseMessage")
	{
		_chatData = chatData;
		_chatFieldControl = chatFieldControl;
		_needTag = needTag;
	}

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	/// <summary>The sender's name, after the tag of the sender's alliance where asked.</summary>
	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
	}

	public Property<string> SendTimeProperty
	{
		get { return _privateSendTimeProperty; }
	}

	public string SendTime
	{
		get { return SendTimeProperty.GetValue(); }
		set { SendTimeProperty.SetValue(value); }
	}

	public Property<string> MessageProperty
	{
		get { return _privateMessageProperty; }
	}

	/// <summary>The text, laid out after the icons and the name.</summary>
	public string Message
	{
		get { return MessageProperty.GetValue(); }
		set { MessageProperty.SetValue(value); }
	}

	public Property<Color> NameColorProperty
	{
		get { return _privateNameColorProperty; }
	}

	public Color NameColor
	{
		get { return NameColorProperty.GetValue(); }
		set { NameColorProperty.SetValue(value); }
	}

	public Property<Color> MessageColorProperty
	{
		get { return _privateMessageColorProperty; }
	}

	public Color MessageColor
	{
		get { return MessageColorProperty.GetValue(); }
		set { MessageColorProperty.SetValue(value); }
	}

	public Property<string> VipIconProperty
	{
		get { return _privateVipIconProperty; }
	}

	public string VipIcon
	{
		get { return VipIconProperty.GetValue(); }
		set { VipIconProperty.SetValue(value); }
	}

	public Property<bool> VipEnabledProperty
	{
		get { return _privateVipEnabledProperty; }
	}

	public bool VipEnabled
	{
		get { return VipEnabledProperty.GetValue(); }
		set { VipEnabledProperty.SetValue(value); }
	}

	public Property<Vector3> VipPositionProperty
	{
		get { return _privateVipPositionProperty; }
	}

	public Vector3 VipPosition
	{
		get { return VipPositionProperty.GetValue(); }
		set { VipPositionProperty.SetValue(value); }
	}

	public Property<string> RankIconProperty
	{
		get { return _privateRankIconProperty; }
	}

	public string RankIcon
	{
		get { return RankIconProperty.GetValue(); }
		set { RankIconProperty.SetValue(value); }
	}

	public Property<bool> RankEnabledProperty
	{
		get { return _privateRankEnabledProperty; }
	}

	public bool RankEnabled
	{
		get { return RankEnabledProperty.GetValue(); }
		set { RankEnabledProperty.SetValue(value); }
	}

	public Property<Vector3> RankPositionProperty
	{
		get { return _privateRankPositionProperty; }
	}

	public Vector3 RankPosition
	{
		get { return RankPositionProperty.GetValue(); }
		set { RankPositionProperty.SetValue(value); }
	}

	public Property<Vector3> NamePositionProperty
	{
		get { return _privateNamePositionProperty; }
	}

	public Vector3 NamePosition
	{
		get { return NamePositionProperty.GetValue(); }
		set { NamePositionProperty.SetValue(value); }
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
		_helper = new BaseMessageWidgets(Instance.transform);
		// Tag "ABC" with needTag on gives "[ABC] " in front of the name. A null or empty tag adds
		// nothing.
		string tag = _needTag && !string.IsNullOrEmpty(_chatData.AllianceTag) ? "[" + _chatData.AllianceTag + "] " : "";
		// Trim drops the joining space when one part is empty. First name "Bo" with an empty last
		// name gives "Bo", not "Bo ".
		Name = tag + (_chatData.FirstName + " " + _chatData.LastName).Trim();
		// Invariant 24-hour format, so a message at 2:05 pm shows as 14:05 whatever the device's
		// culture.
		SendTime = _chatData.Time.ToString("HH:mm", CultureInfo.InvariantCulture);
		// System messages never show a VIP icon, and a VIP level of 0 shows none either.
		VipEnabled = !_chatData.IsSystem && _chatData.VipLevel > 0;
		VipIcon = VipEnabled ? Veltelix.ChatIconsHelper.GetVipIconNameByVipLevel(_chatData.VipLevel) : "";
		RankEnabled = _showRank && !_chatData.IsSystem;
		RankIcon = RankEnabled ? Veltelix.ChatIconsHelper.GetRankIconNameByRank(_rank) : "";
		_helper.Name.text = Name;
		// Width comes from the label's processed text, so it includes the tag.
		_helper.Name.width = _helper.Name.processedText.Length * SymbolWidth;
		_helper.Name.height = LineHeight;
		_helper.Rank.spriteName = RankIcon;
		// The label colour is set first and then copied to NameColor. A colour picked by an
		// override of UpdateNameColor therefore also reaches the binding.
		UpdateNameColor();
		NameColor = _helper.Name.color;
		UpdateMessageColor();
		// Runs last because it reads VipEnabled and RankEnabled, which are set above.
		UpdateElementsPosition();
	}

	/// <summary>Whether the name shows grey: the system's.</summary>
	protected bool IsGreyName()
	{
		return _chatData.IsSystem;
	}

	protected virtual void UpdateNameColor()
	{
		// The system's name is grey and the sender's own messages use OwnNameColor. All others are
		// white. The rank icon is tinted to match the name.
		_helper.Name.color = IsGreyName() ? GreyNameColor : CoreBase.Game.User.Id == _chatData.UserId ? OwnNameColor : Color.white;
		_helper.Rank.color = _helper.Name.color;
	}

	/// <summary>The icons, then the name on the first line; the text on the line below.</summary>
	protected virtual void UpdateElementsPosition()
	{
		// With both icons, VIP sits at x 0, rank at 36 and the name at 72. With only the rank, the
		// rank sits at 0 and the name at 36.
		int pointX = 0;
		if (VipEnabled)
		{
			VipPosition = new Vector3(pointX, 0);
			pointX += IconWidth;
		}
		if (RankEnabled)
		{
			RankPosition = new Vector3(pointX, 0);
			pointX += IconWidth;
		}
		NamePosition = new Vector3(pointX, 0);
		// The text is set here, not in CreateControls. An override of this method must set Message
		// itself, or the text stays empty.
		Message = Helper.ParseChatPositions(_chatData.Message);
		// The text starts at the left edge, one LineHeight below the first line, whatever icons
		// are shown.
		MessagePosition = new Vector3(0, -LineHeight);
	}

	protected virtual void UpdateMessageColor()
	{
		MessageColor = Color.white;
	}
}
