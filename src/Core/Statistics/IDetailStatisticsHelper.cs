/// <summary>The skin's spacings, separators and group containers of the statistics details.</summary>
public interface IDetailStatisticsHelper
{
	/// <summary>Room between two groups.</summary>
	void AddTileGroupSpacing(DynamicControl layout);

	/// <summary>Room at the start of a group, where the skin wants one.</summary>
	void AddTileGroupOptionalSpacing(DynamicControl layout);

	/// <summary>Room before a group's heading.</summary>
	void AddSeparatorSpacing(DynamicControl layout);

	DetailTilesGroupContainer CreateDetailTilesGroupContainer(string prefabName = "");

	/// <summary>Puts a line into the layout and the layout into its parent.</summary>
	void CreateLineSeparator(DynamicControl layout, DynamicControl parentLayout);

	/// <summary>Puts room of the height into the layout and the layout into its parent.</summary>
	void CreateGroupSpacing(DynamicControl layout, DynamicControl parentLayout, int height);
}
