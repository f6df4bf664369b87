using Braredex.Vikings.Server.API.Dictionary;

namespace Data
{
	/// <summary>A boost active: what it raises and the game time it ends at.</summary>
	public class BoostData
	{
		public BoostType Type { get; set; }

		public float EndTime { get; set; }
	}
}
