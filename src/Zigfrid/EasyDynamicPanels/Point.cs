namespace Zigfrid.EasyDynamicPanels
{
	/// <summary>A position or size on a panel.</summary>
	public class Point
	{
	}
}
