/// <summary>The skin's borders and spacing of the speed-up panel.</summary>
public interface ISpeedupPanelHelper
{
	void BeforeBackgroundSpacing(DynamicControl control);

	void BackgroundTopSpacing(DynamicControl control);

	void ListItemSpacing(DynamicControl control);

	void AfterScrollSpacing(DynamicControl control);
}
