/*
 * Fills a profile's head from the UserStatistic that the panel data holds under the key
 * "statistic". It shows the player's name, avatar and power, the alliance with its visibility
 * flag, and the kingdom looked up by the third coordinate of the player's point. After setting the
 * values it calls two virtual hooks, SetPlayerIconLocalPosition then UpdateControls, both empty
 * here, so a subclass can lay the block out once every value is known. AllianceName is static and
 * is also used by the profile container's alliance row.
 */
using Data;
using EZData;
using UnityEngine;

/// <summary>The head of a profile (data "statistic"): name, avatar, power, alliance and kingdom.</summary>
public class StatsMainBlock : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<Texture2D> _privateAvatarProperty = new Property<Texture2D>();
	private readonly Property<string> _privatePowerProperty = new Property<string>();
	private readonly Property<string> _privateAllianceProperty = new Property<string>();
	private readonly Property<bool> _privateIsAllianceVisibleProperty = new Property<bool>();
	private readonly Property<string> _privateKingdomProperty = new Property<string>();
	private readonly Property<Vector3> _privatePlayerIconLocalPositionProperty = new Property<Vector3>();

	public StatsMainBlock()
		: base("StatsMainBlock")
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

	public Property<Texture2D> AvatarProperty
	{
		get { return _privateAvatarProperty; }
	}

	public Texture2D Avatar
	{
		get { return AvatarProperty.GetValue(); }
		set { AvatarProperty.SetValue(value); }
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

	public Property<string> AllianceProperty
	{
		get { return _privateAllianceProperty; }
	}

	public string Alliance
	{
		get { return AllianceProperty.GetValue(); }
		set { AllianceProperty.SetValue(value); }
	}

	public Property<bool> IsAllianceVisibleProperty
	{
		get { return _privateIsAllianceVisibleProperty; }
	}

	public bool IsAllianceVisible
	{
		get { return IsAllianceVisibleProperty.GetValue(); }
		set { IsAllianceVisibleProperty.SetValue(value); }
	}

	public Property<string> KingdomProperty
	{
		get { return _privateKingdomProperty; }
	}

	public string Kingdom
	{
		get { return KingdomProperty.GetValue(); }
		set { KingdomProperty.SetValue(value); }
	}

	public Property<Vector3> PlayerIconLocalPositionProperty
	{
		get { return _privatePlayerIconLocalPositionProperty; }
	}

	public Vector3 PlayerIconLocalPosition
	{
		get { return PlayerIconLocalPositionProperty.GetValue(); }
		set { PlayerIconLocalPositionProperty.SetValue(value); }
	}

	/// <summary>The alliance as its tag and name, e.g. "[IRN] Iron Oath".</summary>
	public static string AllianceName(AllianceData alliance)
	{
		// A null alliance gives an empty string, so callers need no null check of their own.
		return alliance == null ? string.Empty : "[" + alliance.Tag + "] " + alliance.Name;
	}

	protected override void CreateControls()
	{
		// EnvelopContent is added only when it is absent, so building the controls again never
		// stacks a second component.
		if (Instance.GetComponent<EnvelopContent>() == null)
		{
			Instance.AddComponent<EnvelopContent>();
		}
		UserStatistic statistic = Data.Get<UserStatistic>("statistic");
		Name = statistic.User.Name;
		Helper.LoadUserAvatar(statistic.User.Avatar, AvatarProperty);
		Power = Helper.FormatNumberWithSeparator(statistic.User.Power);
		// IsAllianceVisible and Alliance both come from the same user alliance: null gives a
		// hidden, empty alliance.
		IsAllianceVisible = statistic.User.Alliance != null;
		Alliance = AllianceName(statistic.User.Alliance);
		global::Data.KingdomData kingdom;
		// Point.Z is used as the kingdom id; an id missing from KingdomsById leaves the kingdom
		// empty instead of throwing.
		Kingdom = CoreBase.Game.KingdomManager.KingdomsById.TryGetValue(statistic.Point.Z, out kingdom) ? kingdom.Name : string.Empty;
		// The hooks run last so they can read IsAllianceVisible and the other values already set.
		SetPlayerIconLocalPosition();
		UpdateControls();
	}

	/// <summary>Places the avatar, which moves aside where the alliance shows.</summary>
	protected virtual void SetPlayerIconLocalPosition()
	{
	}

	protected virtual void UpdateControls()
	{
	}
}
