/// <summary>
/// Seven labels, each fetched from Language.listId by a fixed key per read. The keys are not all
/// contiguous (id1044–id1047, id1054, id1073, id1075), so each entry stays independent of the
/// others.
/// </summary>
public class XBottomPanel
{
	public string Items
	{
		get { return Language.listId["id1044"]; }
	}

	public string Alliance
	{
		get { return Language.listId["id1047"]; }
	}

	public string Map
	{
		get { return Language.listId["id1054"]; }
	}

	public string ForcesTraining
	{
		get { return Language.listId["id1046"]; }
	}

	public string Mail
	{
		get { return Language.listId["id1045"]; }
	}

	public string City
	{
		get { return Language.listId["id1073"]; }
	}

	public string Menu
	{
		get { return Language.listId["id1075"]; }
	}
}
