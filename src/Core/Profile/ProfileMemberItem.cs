/*
 * Shows one alliance member's name and power, both fixed at construction; Open shows that member's
 * profile dialog by id and name.
 */
using Data;
using EZData;

/// <summary>A member of the profile's alliance: name and power; opening it opens the member's profile.</summary>
public class ProfileMemberItem : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privatePowerProperty = new Property<string>();

	private readonly AllianceMemberData _member;

	public ProfileMemberItem(AllianceMemberData member)
		: base("ProfileMemberItem")
	{
		_member = member;
		Name = member.Name;
		// Power is formatted with digit group separators rather than shown as a raw number.
		Power = Helper.FormatNumberWithSeparator(member.Power);
	}

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
	}

	public Property<string> PowerProperty
	{
		get { return _privatePowerProperty; }
	}

	public string Power
	{
		get { return PowerProperty.GetValue(); }
		set { PowerProperty.SetValue(value); }
	}

	public void Open()
	{
		// Uses the member data stored at construction, not the displayed Name.
		UserInfoDialog.Open(_member.Id, _member.Name);
	}
}
