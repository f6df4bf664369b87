/*
 * Lists the alliances tied to the user by pending requests or by invitations, chosen by the
 * message type given. Fill rebuilds the scroll from the AllianceManager's id list and runs again
 * on every RequestsChanged. Clean removes that handler, so the subscription lasts only from
 * CreateControls to Clean.
 */
using System.Collections.Generic;
using Braredex.Vikings.Server.API;
using Data;

/// <summary>
/// The alliances that invited the user (AllianceInvitation) or that the user asked to join
/// (AllianceRequest); the list follows the requests as they change.
/// </summary>
public class AllianceUserRequestsControl : DynamicControl
{
	protected readonly MessageType _requestsType;
	protected Scroll _scroll;

	public AllianceUserRequestsControl(MessageType requestsType)
		: base("AllianceUserRequestsControl")
	{
		_requestsType = requestsType;
	}

	public override void Clean()
	{
		CoreBase.Server.Alliance.RequestsChanged -= Fill;
		base.Clean();
	}

	protected override void CreateControls()
	{
		AddTopSpacing();
		_scroll = AddChild<Scroll>();
		AddBottomSpacing();
		Fill();
		CoreBase.Server.Alliance.RequestsChanged += Fill;
	}

	protected virtual void AddTopSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	protected virtual void AddBottomSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	private void Fill()
	{
		_scroll.CleanChilds();
		AllianceManager manager = CoreBase.Game.AllianceManager;
		// Only AllianceRequest picks the requests list; any other type shows invitations.
		bool requests = _requestsType == MessageType.AllianceRequest;
		foreach (long allianceId in requests ? manager.Requests : manager.Invitations)
		{
			AllianceData alliance = manager.GetAlliance(allianceId);
			if (alliance != null)
			{
				_scroll.AddChild(IoCSetup.Resolve<AllianceSearchItemControlContainer>(alliance, requests));
			}
		}
		// Only the scroll's own children are counted, since the spacing sits outside it. Ids whose
		// alliance is unknown are skipped, so a non-empty id list can still end in the
		// no-applications message.
		if (_scroll.Children.Count == 0)
		{
			_scroll.AddChild(new TextMessageBlock(Language.Alliance_PlayerIn_Dialog.NoApplications));
		}
	}
}
