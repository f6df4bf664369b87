using System.Collections.Generic;

namespace City.Skins
{
	/// <summary>The look of a city: where each building's place stands on its map.</summary>
	public class CitySkin
	{
		public Dictionary<int, Point> Grid { get; } = new Dictionary<int, Point>();
	}
}
