/*
 * A display-only row built entirely in the constructor from one member; nothing here reads the
 * member again, so later changes to it are not shown.
 */
using Data;
using EZData;

/// <summary>A member of an alliance's list: name, position and power.</summary>
public class AllianceMemberItem : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privatePositionProperty = new Property<string>();
	private readonly Property<string> _privatePowerProperty = new Property<string>();

	public AllianceMemberItem(AllianceMemberData member)
		: base("AllianceMemberItem")
	{
		// The Property fields are already created by their initializers when the constructor body
		// runs, so these setters have a Property to write to.
		Name = member.Name;
		// A role of 0 or below gives an empty position; a positive role is looked up in the
		// localized Positions.
		Position = member.Role > 0 ? Language.Alliance_PlayerIn_Dialog.Positions[member.Role].Value : "";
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

	public Property<string> PositionProperty
	{
		get { return _privatePositionProperty; }
	}

	public string Position
	{
		get { return PositionProperty.GetValue(); }
		set { PositionProperty.SetValue(value); }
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
}
