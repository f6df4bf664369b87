using System.Collections.Generic;
using Braredex.Vikings.Server.API;

/// <summary>The user's invitations from alliances and requests to them, a sub-tab each.</summary>
public class RequestsTabControl : DynamicControl
{
	protected readonly List<DynamicControl> _tabs = new List<DynamicControl>();

	public RequestsTabControl()
		: base("RequestsTabControl")
	{
	}

	/// <summary>Shows the invitations (0) or the requests (1).</summary>
	public void ShowTab(int index)
	{
		for (int i = 0; i < _tabs.Count; i++)
		{
			_tabs[i].Visible = i == index;
		}
	}

	protected override void CreateControls()
	{
		TopBorder();
		AddTopSpacing();
		Tabs tabs = (Tabs)AddChild(IoCSetup.Resolve<Tabs>(null, null));
		tabs.AddTab(Language.Alliance_PlayerNotIn_Dialog.SubTab_Inbox).Selected = true;
		tabs.AddTab(Language.Alliance_PlayerNotIn_Dialog.SubTab_Outbox);
		AddTabSpacing();
		_tabs.Add(AddChild(IoCSetup.Resolve<AllianceUserRequestsControl>(MessageType.AllianceInvitation)));
		_tabs.Add(AddChild(IoCSetup.Resolve<AllianceUserRequestsControl>(MessageType.AllianceRequest)));
		tabs.TabSelected += ShowTab;
		ShowTab(0);
	}

	protected virtual void TopBorder()
	{
	}

	protected virtual void AddTopSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	/// <summary>The gap between the sub-tabs' buttons and their lists.</summary>
	protected virtual void AddTabSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}
}
