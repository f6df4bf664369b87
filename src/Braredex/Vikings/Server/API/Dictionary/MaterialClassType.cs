namespace Braredex.Vikings.Server.API.Dictionary
{
	/// <summary>The class of a material, a stone or an armor, from the plainest up.</summary>
	public enum MaterialClassType
	{
		Undefined,
		Simple,
		Usual,
		Unusual,
		Magic,
		Epic,
		Legendary
	}
}
