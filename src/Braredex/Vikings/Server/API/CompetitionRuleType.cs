namespace Braredex.Vikings.Server.API
{
	/// <summary>A competition task; its value indexes the task captions.</summary>
	public enum CompetitionRuleType
	{
	}
}
