using Braredex.Vikings.Server.API.Dictionary;

namespace Data
{
	/// <summary>Warriors of a unit a city holds.</summary>
	public class UnitData
	{
		public UnitId Id { get; set; }

		public int Count { get; set; }
	}
}
