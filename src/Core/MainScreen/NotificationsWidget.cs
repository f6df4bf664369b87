/// <summary>The main screen's notifications.</summary>
public class NotificationsWidget : Control
{
}
