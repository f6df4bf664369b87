using Data;

/// <summary>The user's own info in a location he holds, as the model has it now.</summary>
public class WorldUserInfoResourceBlock : WorldUserInfoBlock
{
	public WorldUserInfoResourceBlock()
		: base("World/UserInfoResourceBlock")
	{
	}

	protected override UserData GetUser()
	{
		return CoreBase.Game.User;
	}
}
