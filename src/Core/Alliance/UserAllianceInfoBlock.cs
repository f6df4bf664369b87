/*
 * Shows an alliance's tag, name and crest images, finding the alliance in panel data instead of
 * being handed it. CreateControls calls FindAlliance once and sets InfoExists from the result. The
 * name and textures are filled only when an alliance was found; otherwise they stay unset.
 */
using Data;
using EZData;
using UnityEngine;

/// <summary>
/// An alliance's crest and name, from the nearest data up the controls that holds one: the
/// attacker's ("attackerAlliance") or defender's ("defenderAlliance") of a report, or "alliance".
/// InfoExists tells whether there is one.
/// </summary>
public class UserAllianceInfoBlock : DynamicControl
{
	private readonly Property<bool> _privateInfoExistsProperty = new Property<bool>();
	private readonly Property<string> _privateAllianceNameProperty = new Property<string>();
	private readonly Property<Texture2D> _privateCrestIconProperty = new Property<Texture2D>();
	private readonly Property<Texture2D> _privateCrestFormProperty = new Property<Texture2D>();

	private readonly bool _attacker;

	public UserAllianceInfoBlock(bool attacker)
		: base("UserAllianceInfoBlock")
	{
		_attacker = attacker;
	}

	public Property<bool> InfoExistsProperty
	{
		get { return _privateInfoExistsProperty; }
	}

	public bool InfoExists
	{
		get { return InfoExistsProperty.GetValue(); }
		set { InfoExistsProperty.SetValue(value); }
	}

	public Property<string> AllianceNameProperty
	{
		get { return _privateAllianceNameProperty; }
	}

	public string AllianceName
	{
		get { return AllianceNameProperty.GetValue(); }
		set { AllianceNameProperty.SetValue(value); }
	}

	public Property<Texture2D> CrestIconProperty
	{
		get { return _privateCrestIconProperty; }
	}

	public Texture2D CrestIcon
	{
		get { return CrestIconProperty.GetValue(); }
		set { CrestIconProperty.SetValue(value); }
	}

	public Property<Texture2D> CrestFormProperty
	{
		get { return _privateCrestFormProperty; }
	}

	public Texture2D CrestForm
	{
		get { return CrestFormProperty.GetValue(); }
		set { CrestFormProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		AllianceData alliance = FindAlliance();
		InfoExists = alliance != null;
		if (alliance != null)
		{
			// Example: tag "WLF" and name "Wolves" give "[WLF] Wolves".
			AllianceName = "[" + alliance.Tag + "] " + alliance.Name;
			SetImageFromResource(CrestIconProperty, AllianceGerb.IconAsset(alliance.Gerb), false, false);
			SetImageFromResource(CrestFormProperty, AllianceGerb.FormAsset(alliance.Gerb), false, false);
		}
	}

	private AllianceData FindAlliance()
	{
		// The search starts at this control and climbs the Parent links, so data on the block
		// itself wins over data higher up. The loop ends once a control has no Parent.
		for (DynamicControl control = this; control != null; control = control.Parent)
		{
			if (control.Data != null)
			{
				// Within one control, the report-side key picked by the constructor's flag is
				// tried before "alliance". The first control holding either key wins, so a side
				// alliance found lower down takes precedence over an "alliance" entry higher up.
				AllianceData alliance = control.Data.Get<AllianceData>(_attacker ? "attackerAlliance" : "defenderAlliance") ?? control.Data.Get<AllianceData>("alliance");
				if (alliance != null)
				{
					return alliance;
				}
			}
		}
		// No control up the chain held either key.
		return null;
	}
}
