/// <summary>The skin's borders and spacing of the settings panel.</summary>
public interface ISettingsPanelHelper
{
	void AddTopBorder(DynamicControl layout);

	void AddSpacing(DynamicControl layout);

	void AddBottomBorder(DynamicControl layout);
}
