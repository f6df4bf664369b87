/// <summary>The skin's borders and spacings of the blacklist.</summary>
public interface IBlackListPanelHelper
{
	void AddTopControl(DynamicControl control);

	void BackTopSpacing(DynamicControl control);

	void BackBottomSpacing(DynamicControl control);

	void ScrollTopSpacing(DynamicControl control);

	void AddItemSpacing(DynamicControl control);
}
