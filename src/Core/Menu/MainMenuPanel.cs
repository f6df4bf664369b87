/*
 * Lists the main menu entries. Each entry is built by Entry and opens its panel through Open when
 * chosen. Both helpers are static and resolve their types through IoCSetup, so registrations
 * decide which entry and panel classes appear, and other panels reuse Open the same way. The
 * entries appear in the order CreateControls adds them.
 */
using System;

/// <summary>The main menu: an entry for each panel it leads to.</summary>
public class MainMenuPanel : DialogControl
{
	public MainMenuPanel()
		: base("MainMenuPanel")
	{
	}

	/// <summary>Opens the panel of the type over the screen, as the skin gives it.</summary>
	public static void Open<T>(params object[] parameters) where T : DynamicControl
	{
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<T>(parameters));
	}

	protected override void CreateControls()
	{
		Caption = Language.BottomPanel.Menu;
		DynamicControl background = CreateBackground();
		background.AddChild(Entry(Language.Menu_Dialog.Settings, () => Open<SettingsPanel>()));
		background.AddChild(Entry(Language.Menu_Dialog.News, () => Open<NewsPanel>()));
		background.AddChild(Entry(Language.Menu_Dialog.Help, () => Open<HelpPanel>()));
		background.AddChild(Entry(Language.Menu_Dialog.AboutGame, () => Open<AboutGamePanel>()));
		background.AddChild(Entry(Language.Menu_Dialog.Account, () => Open<Social.SocialPanel>()));
		background.AddChild(Entry(Language.Menu_Dialog.ChangePlayerName, () => Open<ChangePlayerNamePanel>()));
		background.AddChild(Entry(Language.Menu_Dialog.ChangeTownName, () => Open<ChangeTownNamePanel>()));
		background.AddChild(Entry(Language.Common.ChangeIcon, () => Open<ChangePlayerAvatarPanel>()));
		background.AddChild(Entry(Language.Menu_Dialog.Tasks, () => Open<QuestListPanel>()));
		background.AddChild(Entry(Language.Menu_Dialog.Rating, () => Open<CompetitionsListPanel>()));
		background.AddChild(Entry(Language.Menu_Dialog.Hero, () => Open<HeroContent>()));
		background.AddChild(Entry(Language.Menu_Dialog.Blacklist, () => Open<BlackListPanel>()));
		background.AddChild(Entry(Language.Menu_Dialog.Bookmarks, () =>
		{
			// Bookmarks opens only when no BookmarksPanel is already open. It opens the existing
			// Ngui.gui.BookmarksPanel instead of resolving a new one.
			if (PanelManager.Instance.GetPanel<BookmarksPanel>() == null)
			{
				PanelManager.Instance.OpenPanel(Ngui.gui.BookmarksPanel);
			}
		}));
		background.AddChild(Entry(Language.Menu_Dialog.Craft, () => Open<CraftContent>()));
		background.AddChild(Entry(Language.Menu_Dialog.PlayerProfile, () => Open<UserInfoDialog>()));
		background.AddChild(Entry(Language.Menu_Dialog.Research, () => Open<ResearchPanel>()));
	}

	/// <summary>
	/// The entries are added to whatever this returns, so an override can place them in another
	/// container.
	/// </summary>
	protected virtual DynamicControl CreateBackground()
	{
		return AddChild<BackgroundControl>();
	}

	/// <summary>An entry of the skin's kind.</summary>
	public static MainMenuBlock Entry(string caption, Action open)
	{
		// The caption and the action are set after resolving, before the block is added to any
		// parent.
		MainMenuBlock block = IoCSetup.Resolve<MainMenuBlock>();
		block.Caption = caption;
		block.Opened = open;
		return block;
	}
}
