/// <summary>The VIP points against the next level, as the account shows them.</summary>
public class VipPointsStatusContent : VipLevelInfoBlock
{
	public VipPointsStatusContent()
		: base("VipPointsStatusContent")
	{
	}
}
