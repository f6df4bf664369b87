/// <summary>The block another player's statistics stand in.</summary>
public class EnemyStatisticCaptionBlock : DynamicControl
{
	public EnemyStatisticCaptionBlock()
		: base("EnemyStatisticCaptionBlock")
	{
	}
}
