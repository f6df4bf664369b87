/// <summary>
/// A player's profile (data "userId", "userName"; none: the user's own) in a dialog as large as its
/// caption and content, over a modal background.
/// </summary>
public class UserInfoDialog : CompactDialog
{
	public UserInfoDialog()
		: base("UserInfoDialog")
	{
	}

	/// <summary>Opens the profile of the player.</summary>
	public static void Open(long userId, string userName)
	{
		PanelData data = new PanelData();
		data.Set("userId", userId);
		data.Set("userName", userName);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<UserInfoDialog>(), data);
	}

	public override void Close()
	{
		PanelManager.Instance.Close(this);
	}

	protected override void CreateControls()
	{
		long userId = Data.Get<long>("userId");
		Caption = Language.Menu_Dialog.PlayerProfile;
		DialogCaptionControl caption = new DialogCaptionControl(Caption, null);
		caption.CloseClicked += Close;
		AddCompactControl(AddChild(caption));
		DynamicControl background = AddChild(new ModalBackground());
		AddSpacing(background);
		AddCompactControl(background.AddChild(IoCSetup.Resolve<UserInfoControl>((int)(userId == 0 ? CoreBase.Game.User.Id : userId), Data.Get<string>("userName") ?? CoreBase.Game.User.Name)));
		AddBottomSpacing(background);
		CalculateCompact();
	}

	/// <summary>Room between the dialog's parts.</summary>
	protected virtual void AddSpacing(DynamicControl layout)
	{
	}

	protected virtual void AddBottomSpacing(DynamicControl bg)
	{
	}
}
