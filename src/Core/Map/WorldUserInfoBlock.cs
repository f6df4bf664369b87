/*
 * Fills the name, alliance and power labels for a user shown on the world map. CreateControls runs
 * the base setup first and then asks the virtual GetUser whom to show. A subclass can therefore
 * point the block at another user, pass its own prefab through the protected constructor, or
 * change the label patterns.
 */
using Data;
using EZData;

/// <summary>The holder of a location: his name, alliance and power.</summary>
public class WorldUserInfoBlock : WorldLocationBlock
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateAllianceProperty = new Property<string>();
	private readonly Property<string> _privatePowerProperty = new Property<string>();

	public WorldUserInfoBlock()
		: this("World/UserInfoBlock")
	{
	}

	protected WorldUserInfoBlock(string prefabName)
		: base(prefabName)
	{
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

	public Property<string> AllianceProperty
	{
		get { return _privateAllianceProperty; }
	}

	public string Alliance
	{
		get { return AllianceProperty.GetValue(); }
		set { AllianceProperty.SetValue(value); }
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

	/// <summary>
	/// Each pattern has one {0} slot, filled in CreateControls, so overriding it changes the label
	/// text without touching the value.
	/// </summary>
	protected virtual string AllianceStringPattern
	{
		get { return Language.Locations_Dialog.Alliance + ": {0}"; }
	}

	protected virtual string PowerStringPattern
	{
		get { return Language.Locations_Dialog.Power + ": {0}"; }
	}

	/// <summary>Whose info it shows: the location's holder.</summary>
	protected virtual UserData GetUser()
	{
		return Location.Data.User;
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		UserData user = GetUser();
		Name = user.Name;
		// A user without an alliance gets an empty name here, which leaves just the caption and
		// the colon.
		Alliance = string.Format(AllianceStringPattern, user.Alliance == null ? "" : user.Alliance.Name);
		Power = string.Format(PowerStringPattern, Helper.FormatNumberWithSeparator(user.Power));
	}
}
