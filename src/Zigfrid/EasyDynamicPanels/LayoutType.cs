namespace Zigfrid.EasyDynamicPanels
{
	/// <summary>How a control places its children.</summary>
	public enum LayoutType
	{
		Vertical,
		Horizontal
	}
}
