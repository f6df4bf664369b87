namespace Braredex.Vikings.Server.API.Dictionary
{
	/// <summary>A dignity a king gives; the default is none.</summary>
	public enum DignityId
	{
	}
}
