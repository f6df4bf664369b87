using Braredex.Vikings.Server.API;
using Data;

/// <summary>
/// A system mail (data "mail"), read as it opens: its caption, then its blocks by its kind (the
/// wonder and the alliance holding it, the alliance's news, a plain notice), its text, the dignity
/// it grants and the presents it brings.
/// </summary>
public class SystemMailDialog : DialogControl
{
	protected Scroll _scroll;

	public SystemMailDialog()
		: base("SystemMailDialog")
	{
	}

	public MailData Mail
	{
		get { return Data.Get<MailData>("mail"); }
	}

	/// <summary>Opens the mail and marks it read on the server.</summary>
	public static void Open(MailData mail)
	{
		PanelData data = new PanelData();
		data.Set("mail", mail);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<SystemMailDialog>(), data);
		CoreBase.Game.MailManager.MarkRead(mail);
	}

	public static string GetTitle(SystemMailType type)
	{
		return Language.Types_Of_System_Messages.Title[(int)type];
	}

	protected override void CreateControls()
	{
		SystemMailData system = Mail.System;
		Caption = GetTitle(system.SubType);
		AddTopBorder();
		_scroll = AddChild<Scroll>();
		AddScrollTopBorder();
		_scroll.AddChild(IoCSetup.Resolve<InfoCaptionSystemMailControl>("InfoCaptionSystemMailControl"));
		if (system.SubType == SystemMailType.FortificationGateOwu || system.SubType == SystemMailType.FortificationWallOwu)
		{
			_scroll.AddChild(IoCSetup.Resolve<WonderInfoSystemMailControl>());
			if (system.Alliance != null)
			{
				AddInfoCaption(_scroll, _scroll.AddChild(new VerticalLayout(VerticalAnchor.Center, "SystemMailCheckpointList")));
			}
		}
		else if (system.SubType == SystemMailType.UserDeleteByLeader)
		{
			_scroll.AddChild(IoCSetup.Resolve<InfoSystemMailControl>("InfoSystemMailControl"));
		}
		else if (system.SubType == SystemMailType.AllianceChangeAllianceRole)
		{
			_scroll.AddChild(IoCSetup.Resolve<AllianceInfoSystemMailControl>());
		}
		else if (system.Presents.List.Count == 0)
		{
			_scroll.AddChild(IoCSetup.Resolve<InfoViewSystemMailControl>());
		}
		if (!string.IsNullOrEmpty(system.Text))
		{
			_scroll.AddChild(IoCSetup.Resolve<InfoDetalSystemMailControl>());
		}
		if (!string.IsNullOrEmpty(system.Dignity))
		{
			_scroll.AddChild(IoCSetup.Resolve<SystemMailDignityBlock>(GetDignityPrefabName(), system.Dignity));
		}
		if (system.SubType == SystemMailType.AllianceChangeAllianceRole || system.Presents.List.Count > 0)
		{
			AddAwardsListSeparator(_scroll);
			_scroll.AddChild(IoCSetup.Resolve<ItemRecieveSystemMailControl>());
		}
		AddBottomBorder();
	}

	protected virtual void AddTopBorder()
	{
		AddChild(new TopBorderControl());
	}

	protected virtual void AddBottomBorder()
	{
		AddChild(new VBottomBorderSpacingControl(8));
	}

	protected virtual void AddScrollTopBorder()
	{
		_scroll.AddChild(new VBorderSpacingControl(8));
	}

	protected virtual string GetDignityPrefabName()
	{
		return "SystemMailDignityBlock";
	}

	protected virtual void AddAwardsListSeparator(DynamicControl layout)
	{
		layout.AddChild(new SpacingControl(0, 10));
	}

	/// <summary>Adds the block of the alliance the mail is about to the list and gives it back.</summary>
	protected virtual DynamicControl AddInfoCaption(DynamicControl scroll, DynamicControl checkpointList)
	{
		return checkpointList.AddChild(IoCSetup.Resolve<InfoSystemMailControl>("InfoSystemMailControl"));
	}
}
