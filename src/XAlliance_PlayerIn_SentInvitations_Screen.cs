/// <summary>
/// Supplies one string, looked up by a fixed key in Language.listId on every read.
/// </summary>
public class XAlliance_PlayerIn_SentInvitations_Screen
{
	public string Win_Name => Language.listId["id2149"];
}
