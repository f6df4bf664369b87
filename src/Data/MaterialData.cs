using Braredex.Vikings.Server.API.Dictionary;

namespace Data
{
	/// <summary>The user's stock of a material in one class.</summary>
	public class MaterialData
	{
		public int Id { get; set; }

		public MaterialClassType ClassType { get; set; }

		public int Count { get; set; }
	}
}
