using Data;

/// <summary>A letter to the leader of another player's alliance (data "statistic").</summary>
public class EnemyAllianceLeaderWriteMailControl : EnemyPlayerMailControl
{
	public EnemyAllianceLeaderWriteMailControl()
		: base(null, "EnemyAllianceLeaderWriteMailControl")
	{
	}

	protected override string GetRecipient()
	{
		return Data.Get<UserStatistic>("statistic").User.Alliance.Leader.Name;
	}
}
