/// <summary>The skin's borders of the active boosts.</summary>
public interface IBoostPanelContentHelper
{
	void AddTopBorder(DynamicControl layout);

	void AddBottomBorder(DynamicControl layout);
}
