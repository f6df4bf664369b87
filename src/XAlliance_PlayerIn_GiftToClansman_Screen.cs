/// <summary>
/// Two text properties, each looked up in Language.listId by a fixed key on every read.
/// </summary>
public class XAlliance_PlayerIn_GiftToClansman_Screen
{
	public string GiftForN
	{
		get { return Language.listId["id218"]; }
	}

	public string Win_Name
	{
		get { return Language.listId["id217"]; }
	}
}
