using Data;

/// <summary>
/// A player's profile from the server: its main block; for another player the contact block (write,
/// block, unblock) and the profile; for the user the profile and the town statistics, in tabs.
/// </summary>
public class UserInfoControl : DynamicControl
{
	private readonly int _userId;
	private readonly string _userName;

	private TabButton _statisticsTab;

	public UserInfoControl(int userId, string userName)
		: base("UserInfoControl")
	{
		_userId = userId;
		_userName = userName;
	}

	/// <summary>Shows the town statistics tab of the user's own profile.</summary>
	public void Statistics()
	{
		_statisticsTab?.Click();
	}

	/// <summary>Opens a letter to the player.</summary>
	public void Write()
	{
		WriteMailPanel.Open(_userName, null);
	}

	/// <summary>Asks whether to put the player on the blacklist.</summary>
	public void Block()
	{
		PanelManager.OpenAlertDialog(new PanelManager.AlertDialogData
		{
			Caption = Language.Message.Attention,
			Text = Language.Information_AboutOtherPlayers_Dialog.YouSureYouWantToBlockThisPlayer,
			YesAction = BlockUser,
			YesText = Language.Common.Yes,
			NoAction = PanelManager.Back,
			NoText = Language.Common.Noo,
			WarningMessage = Language.Information_AboutOtherPlayers_Dialog.BlockedPlayerWontSendYouLettersAndYouWontSeeHisChatMessages,
			ShowCloseXButton = true
		});
	}

	/// <summary>Asks whether to take the player off the blacklist.</summary>
	protected virtual void ShowDeblockDialog()
	{
		PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Information_AboutOtherPlayers_Dialog.YouSureYouWantToDeblockThisPlayer, UnblockUser, Language.Common.Yes, PanelManager.Back, Language.Common.Noo);
	}

	/// <summary>Closes the question and takes the player off the blacklist.</summary>
	protected void UnblockUser()
	{
		PanelManager.Back();
		CoreBase.Server.Mail.Unblock(_userId);
	}

	protected override void CreateControls()
	{
		UserStatistic statistic = CoreBase.Server.Profile.Get(_userId);
		if (statistic == null)
		{
			return;
		}
		PanelData data = new PanelData { CityId = CoreBase.Game.User.CurrentCity.Id };
		data.Set("statistic", statistic);
		AddChild(IoCSetup.Resolve<StatsMainBlock>(), data);
		ProfileContent profile = ProfileContent.Create();
		profile.Data = data;
		if (_userId != CoreBase.Game.User.Id)
		{
			StatsContactBlock contact = IoCSetup.Resolve<StatsContactBlock>();
			contact.WriteClicked += Write;
			contact.BlockClicked += Block;
			contact.UnblockClicked += ShowDeblockDialog;
			AddChild(contact, data);
			AddChild(profile);
			return;
		}
		TabControl tabs = (TabControl)AddChild(new TabControl("TabButton", "TabControl"));
		tabs.AddTab(Language.Stronghold_Dialog.Tab_Profile, profile);
		DynamicControl statistics = IoCSetup.Resolve<TownStatisticsContent>(tabs);
		statistics.Data = data;
		_statisticsTab = tabs.AddTab(Language.Stronghold_Dialog.Tab_Statistics, statistics);
	}

	private void BlockUser()
	{
		PanelManager.Back();
		CoreBase.Game.MailManager.Block(_userName, string.Empty);
	}
}
