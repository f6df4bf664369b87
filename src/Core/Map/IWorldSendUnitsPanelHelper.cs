/// <summary>How the skin lays out the sending of forces: its background, borders, separators and the hero block's place.</summary>
public interface IWorldSendUnitsPanelHelper
{
	/// <summary>Adds the background to the layout and gives the control the content goes in.</summary>
	DynamicControl AddBackground(DynamicControl layout);

	void AddBottomBorder(DynamicControl layout);

	void AddHeroSeparator(DynamicControl layout);

	void AddUnitSeparator(DynamicControl layout);

	void AddScrollTopBorder(DynamicControl layout);

	/// <summary>Where the hero block goes: the scroll of the units or the background.</summary>
	DynamicControl GetParentForHeroBlock(Scroll scroll, DynamicControl bg);

	void AddScrollSpacing(DynamicControl scroll);

	/// <summary>Called once the background holds the scroll: the skin adds the hero block there, or not.</summary>
	void AddHeroBlockToBackground(WorldSendUnitsPanel worldSendUnitsPanel);

	/// <summary>Called before the units go in the scroll: the skin adds the hero block there, or not.</summary>
	void AddHeroBlockToScroll(WorldSendUnitsPanel worldSendUnitsPanel);

	string FormatUnitsNumber(string num);
}
