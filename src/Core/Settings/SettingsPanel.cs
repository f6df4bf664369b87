/// <summary>The settings: the language, sounds and music, and the push notifications.</summary>
public class SettingsPanel : DialogControl
{
	public SettingsPanel()
		: base("SettingsPanel")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.Settings_Dialog.Win_Name;
		ISettingsPanelHelper helper = IoCSetup.Resolve<ISettingsPanelHelper>();
		// The top border comes before the background and the bottom border after it, so the helper
		// frames it.
		helper.AddTopBorder(this);
		DynamicControl background = AddChild<BackgroundControl>();
		// The language entry and the push entry open their dialogs through MainMenuPanel.
		background.AddChild(MainMenuPanel.Entry(Language.Settings_Dialog.LanguageChange, () => MainMenuPanel.Open<LanguageListDialog>()));
		helper.AddSpacing(background);
		SoundManager sound = SoundManager.Instance;
		// Both switches write straight to the SoundManager instance taken once above.
		background.AddChild(new SwitchControl(Language.Settings_Dialog.Sounds, sound.IsSoundOn, on => sound.IsSoundOn = on));
		background.AddChild(new SwitchControl(Language.Settings_Dialog.Music, sound.IsMusicOn, on => sound.IsMusicOn = on));
		helper.AddSpacing(background);
		background.AddChild(MainMenuPanel.Entry(Language.Settings_Dialog.PushNotifications, () => MainMenuPanel.Open<PushNotificationSettingsPanel>()));
		helper.AddBottomBorder(this);
	}
}
