namespace Braredex.Vikings.Server.API.Dictionary
{
	/// <summary>A resource a present or a report names.</summary>
	public enum ResourceType
	{
		Food,
		Wood,
		Metal,
		Stone,
		Silver
	}
}
