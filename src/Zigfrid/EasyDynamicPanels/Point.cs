namespace Zigfrid.EasyDynamicPanels
{
	/// <summary>A position or size on a panel, or a place on the map (Z: the kingdom).</summary>
	public class Point
	{
		public Point()
		{
		}

		public Point(int x, int y, int z = 0)
		{
			X = x;
			Y = y;
			Z = z;
		}

		public int X { get; set; }

		public int Y { get; set; }

		public int Z { get; set; }
	}
}
