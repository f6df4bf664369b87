/*
 * A row built in the constructor from a player and a message type. Type AllianceRequest makes it a
 * join request; any other type makes it an invitation the alliance sent. The flag _request picks
 * the refuse text, shows the accept button only for requests, and decides which server call Refuse
 * makes.
 */
using Braredex.Vikings.Server.API;
using Data;
using EZData;

/// <summary>
/// A player who asked to join the user's alliance, to accept as a karl while it has room or to
/// refuse, or one it invited, whose invitation to cancel.
/// </summary>
public class AllianceRequestItem : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privatePowerProperty = new Property<string>();
	private readonly Property<string> _privateAcceptTextProperty = new Property<string>();
	private readonly Property<bool> _privateAcceptVisibleProperty = new Property<bool>();
	private readonly Property<string> _privateRefuseTextProperty = new Property<string>();

	private readonly AllianceMemberData _player;
	private readonly bool _request;

	public AllianceRequestItem(AllianceMemberData player, MessageType type)
		: base("AllianceRequestItem")
	{
		_player = player;
		_request = type == MessageType.AllianceRequest;
		Name = player.Name;
		Power = Helper.FormatNumberWithSeparator(player.Power);
		AcceptText = Language.Common.AcceptToClan;
		AcceptVisible = _request;
		RefuseText = _request ? Language.Common.RejectApplication : Language.Common.CancelInvitation;
	}

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
	}

	public Property<string> PowerProperty
	{
		get { return _privatePowerProperty; }
	}

	public string Power
	{
		get { return PowerProperty.GetValue(); }
		set { PowerProperty.SetValue(value); }
	}

	public Property<string> AcceptTextProperty
	{
		get { return _privateAcceptTextProperty; }
	}

	public string AcceptText
	{
		get { return AcceptTextProperty.GetValue(); }
		set { AcceptTextProperty.SetValue(value); }
	}

	public Property<bool> AcceptVisibleProperty
	{
		get { return _privateAcceptVisibleProperty; }
	}

	public bool AcceptVisible
	{
		get { return AcceptVisibleProperty.GetValue(); }
		set { AcceptVisibleProperty.SetValue(value); }
	}

	public Property<string> RefuseTextProperty
	{
		get { return _privateRefuseTextProperty; }
	}

	public string RefuseText
	{
		get { return RefuseTextProperty.GetValue(); }
		set { RefuseTextProperty.SetValue(value); }
	}

	public void Accept()
	{
		// Counts the members of the user's own alliance, read at the moment of accepting.
		AllianceData alliance = CoreBase.Game.User.Alliance;
		// Accept does nothing for an invitation. For a request the alliance must have room: 30
		// members with MaxMembers 30 is refused with ClanIsFull, while 29 of 30 passes.
		if (_request && AllianceRoles.Check(alliance.Members.Count < alliance.MaxMembers, Language.Alliance_PlayerNotIn_Dialog.ClanIsFull))
		{
			// True accepts the request; Refuse sends the same call with false.
			CoreBase.Server.Alliance.AnswerRequest(_player.Id, true);
		}
	}

	public void Refuse()
	{
		if (_request)
		{
			CoreBase.Server.Alliance.AnswerRequest(_player.Id, false);
		}
		else
		{
			// For an invitation the refuse button cancels it through CancelInvitation instead of
			// answering.
			CoreBase.Server.Alliance.CancelInvitation(_player.Id);
		}
	}
}
