/// <summary>The skin's borders, description and spacing of a quest's panel.</summary>
public interface IQuestPanelHelper
{
	void AddTopBorder(DynamicControl layout);

	void AddDescription(DynamicControl layout);

	void AddSpacing(DynamicControl layout);

	void AddBottomBorder(DynamicControl layout);
}
