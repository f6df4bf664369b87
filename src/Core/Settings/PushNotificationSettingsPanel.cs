/*
 * Builds one switch for each push-notification group, labelled from Language and set from the
 * user's flags. Flipping a switch posts its index to the account service.
 */
using System.Collections.Generic;

/// <summary>A switch for each group of push notifications; each switch is saved on the server.</summary>
public class PushNotificationSettingsPanel : DialogControl
{
	public PushNotificationSettingsPanel()
		: base("PushNotificationSettingsPanel")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.Settings_Dialog.Connected_Win_Name_PushNotifications;
		IPushNotificationSettingsPanelHelper helper = IoCSetup.Resolve<IPushNotificationSettingsPanelHelper>();
		DynamicControl background = helper.AddBackground(this);
		List<bool> enabled = CoreBase.Game.User.PushNotifications;
		// Bounded by the shorter of the label list and the flag list, so an extra label or flag
		// gets no switch.
		for (int i = 0; i < Language.Message.PushNotifications.Count && i < enabled.Count; i++)
		{
			// A separator goes between switches, never before the first.
			if (i > 0)
			{
				helper.AddSeparator(background);
			}
			// Each callback captures its own copy of the index; the loop variable is shared by
			// every pass of a for loop.
			int index = i;
			background.AddChild(new SwitchControl(Language.Message.PushNotifications[i], enabled[i], on => CoreBase.Server.Account.SetPushNotification(index, on)));
		}
	}
}
