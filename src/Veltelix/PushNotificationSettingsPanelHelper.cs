/*
 * Layout helper for the push notification settings panel. AddBackground places a TopBorderControl
 * before the background and returns the background. Separators are LineSeparator prefab controls.
 */
namespace Veltelix
{
    public class PushNotificationSettingsPanelHelper : IPushNotificationSettingsPanelHelper
    {
        public PushNotificationSettingsPanelHelper()
        {
        }

        public DynamicControl AddBackground(DynamicControl layout)
        {
            layout.AddChild(new TopBorderControl(true));
            return layout.AddChild<BackgroundControl>();
        }

        public void AddSeparator(DynamicControl layout)
        {
            layout.AddChild(new DynamicControl("LineSeparator"));
        }
    }
}
