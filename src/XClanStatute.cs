/// <summary>
/// Returns seventeen strings from Language.listId, one per property, with a fresh lookup on every
/// read and no state between calls. The keys form the unbroken run id12543–id12559, one key per
/// property, declared in an order that differs from key order: id12543 is EnterPartName and id12559
/// is DescriptionText. Lower-case names such as partContent and helpText are ordinary properties
/// like the rest.
/// </summary>
public class XClanStatute
{
	public string YouCannotRestorePart
	{
		get { return Language.listId["id12556"]; }
	}

	public string partContent
	{
		get { return Language.listId["id12549"]; }
	}

	public string EnterNamePartAndContent
	{
		get { return Language.listId["id12545"]; }
	}

	public string MaxSymbolsName
	{
		get { return Language.listId["id12548"]; }
	}

	public string CreateMaxNumberPart
	{
		get { return Language.listId["id12555"]; }
	}

	public string SaveChangesContent
	{
		get { return Language.listId["id12551"]; }
	}

	public string PartName
	{
		get { return Language.listId["id12547"]; }
	}

	public string helpText
	{
		get { return Language.listId["id12558"]; }
	}

	public string DescriptionText
	{
		get { return Language.listId["id12559"]; }
	}

	public string EnterPartContent
	{
		get { return Language.listId["id12544"]; }
	}

	public string partStatute
	{
		get { return Language.listId["id12546"]; }
	}

	public string MaxSymbolsContent
	{
		get { return Language.listId["id12550"]; }
	}

	public string ClanStatuteNotComplete
	{
		get { return Language.listId["id12557"]; }
	}

	public string YouCanAddPart
	{
		get { return Language.listId["id12553"]; }
	}

	public string EnterPartName
	{
		get { return Language.listId["id12543"]; }
	}

	public string ReadCanOnlyClanMember
	{
		get { return Language.listId["id12552"]; }
	}

	public string addPart
	{
		get { return Language.listId["id12554"]; }
	}
}
