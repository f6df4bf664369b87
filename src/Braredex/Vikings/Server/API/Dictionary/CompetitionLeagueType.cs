namespace Braredex.Vikings.Server.API.Dictionary
{
	/// <summary>A competition's league; its value indexes the league names and their info.</summary>
	public enum CompetitionLeagueType
	{
	}
}
