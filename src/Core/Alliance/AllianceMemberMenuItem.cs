using Data;

/// <summary>A member of the user's alliance: his row opens his menu.</summary>
public class AllianceMemberMenuItem : AllianceMemberItem
{
	private readonly AllianceMemberData _member;

	public AllianceMemberMenuItem(AllianceMemberData member)
		: base(member)
	{
		_member = member;
	}

	public void Menu()
	{
		AlliancePlayerMenuDialog.Open(_member);
	}
}
