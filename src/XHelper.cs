/// <summary>
/// Two strings fetched from Language.listId by fixed key on each read, with nothing cached.
/// </summary>
public class XHelper
{
	public string YouAreCurrentlyCompletingThisQuest
	{
		get { return Language.listId["id11984"]; }
	}

	public string MyJarlToProduceThisActionYouMustFirstFulfillAllAboveRequirements
	{
		get { return Language.listId["id6006"]; }
	}
}
