/*
 * Decides, from the panel data's wonder location, whether the user may reinforce it or attack it,
 * and builds a colored Info line for binding. CreateControls reads the holder and the WonderState.
 * Reinforcing is checked first and rules out attacking. Send opens the send-units panel with the
 * same data only when one of the two flags is set. Subclasses supply the color prefixes and the
 * Info position.
 */
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;
using UnityEngine;

/// <summary>
/// What the user may do at the wonder of its data's WorldLocation: reinforce it where the alliance
/// holds it, attack it where another does and it is not protected; Send opens the sending of forces.
/// </summary>
public class WonderInfoControl : DynamicControl
{
	private readonly Property<string> _privateInfoProperty = new Property<string>();
	private readonly Property<Vector3> _privateInfoPositionProperty = new Property<Vector3>();
	private readonly Property<bool> _privateCanSendReinforceProperty = new Property<bool>();
	private readonly Property<bool> _privateCanAttackProperty = new Property<bool>();

	public WonderInfoControl()
		: base("World/WonderInfoControl")
	{
	}

	public Property<string> InfoProperty
	{
		get { return _privateInfoProperty; }
	}

	public string Info
	{
		get { return InfoProperty.GetValue(); }
		set { InfoProperty.SetValue(value); }
	}

	public Property<Vector3> InfoPositionProperty
	{
		get { return _privateInfoPositionProperty; }
	}

	public Vector3 InfoPosition
	{
		get { return InfoPositionProperty.GetValue(); }
		set { InfoPositionProperty.SetValue(value); }
	}

	public Property<bool> CanSendReinforceProperty
	{
		get { return _privateCanSendReinforceProperty; }
	}

	public bool CanSendReinforce
	{
		get { return CanSendReinforceProperty.GetValue(); }
		set { CanSendReinforceProperty.SetValue(value); }
	}

	public Property<bool> CanAttackProperty
	{
		get { return _privateCanAttackProperty; }
	}

	public bool CanAttack
	{
		get { return CanAttackProperty.GetValue(); }
		set { CanAttackProperty.SetValue(value); }
	}

	/// <summary>
	/// A prefix put before the localized Info text, which always ends with "[-]". Both colors are
	/// empty here, so by default the line starts directly with the text.
	/// </summary>
	protected virtual string NormalColor
	{
		get { return ""; }
	}

	protected virtual string UnderProtectionColor
	{
		get { return ""; }
	}

	/// <summary>Opens the sending of forces to the wonder: a reinforcement or an attack.</summary>
	public void Send()
	{
		if (CanSendReinforce || CanAttack)
		{
			WorldSendUnitsPanel.Open(Data);
		}
	}

	protected override void CreateControls()
	{
		LocationData location = Data.WorldLocation.Data;
		// Both Beshielded and UnderProtection count as shielded, and either one blocks an attack.
		bool shielded = location.WonderState == WonderLocationState.Beshielded || location.WonderState == WonderLocationState.UnderProtection;
		CanSendReinforce = KingdomManager.IsFriend(location.User);
		// An attack needs three things: a holder who is not a friend, no shield, and the user
		// being in an alliance. For example, a stranger's wonder that is UnderProtection gives
		// false here and shows the protection message.
		CanAttack = !CanSendReinforce && !shielded && CoreBase.Game.User.Alliance != null;
		if (CanSendReinforce)
		{
			Info = NormalColor + Language.Locations_Dialog.PlacePowerCapturedYourClanAndIsInProtectedYouCanSendItToTheirReinforcement + "[-]";
		}
		else if (shielded)
		{
			Info = UnderProtectionColor + Language.Locations_Dialog.PlacePowerCapturedByAStrangerClansAndIsInProtectedAttackLocationIsNotPossible + "[-]";
		}
		else
		{
			// This branch means not a friend and not shielded. CanAttack is then false only when
			// the user has no alliance, so that is the one case that gets a message; a possible
			// attack leaves Info empty.
			Info = CanAttack ? "" : NormalColor + Language.Message.OnlyJarlsConsistingClansCanAttackPlacesOfPower + "[-]";
		}
		// Runs after Info is set, so a subclass can place the text from its final content.
		SetInfoTextPosition();
	}

	protected virtual void SetInfoTextPosition()
	{
		InfoPosition = Vector3.zero;
	}
}
