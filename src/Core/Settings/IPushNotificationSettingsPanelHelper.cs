/// <summary>The skin's background and separators of the push notification settings.</summary>
public interface IPushNotificationSettingsPanelHelper
{
	DynamicControl AddBackground(DynamicControl layout);

	void AddSeparator(DynamicControl layout);
}
