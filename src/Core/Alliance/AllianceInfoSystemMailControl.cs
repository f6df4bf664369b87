/*
 * Builds the alliance part of a system mail from the System data and Message of its
 * SystemMailControl base. CreateControls fills the name as "[tag] name" and takes the mail's own
 * text, or Message if there is none. It decides the join warning by comparing the mail's alliance
 * with the user's. Both texts are placed at fixed offsets that subclasses can change through the
 * virtual getters.
 */
using Data;
using EZData;
using UnityEngine;

/// <summary>
/// The alliance news of a system mail: the alliance, what the mail tells (a role changed), the
/// icon of the language it is written in, and where the user is no longer in that alliance, so.
/// </summary>
public class AllianceInfoSystemMailControl : SystemMailControl
{
	private readonly Property<string> _privateAllianceNameProperty = new Property<string>();
	private readonly Property<string> _privateDescriptionProperty = new Property<string>();
	private readonly Property<string> _privateLanguageIconProperty = new Property<string>();
	private readonly Property<Vector3> _privateDescriptionPositionProperty = new Property<Vector3>();
	private readonly Property<string> _privateErrorTextProperty = new Property<string>();
	private readonly Property<Vector3> _privateErrorPositionProperty = new Property<Vector3>();

	public AllianceInfoSystemMailControl()
		: base("AllianceInfoSystemMailControl")
	{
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

	public Property<string> DescriptionProperty
	{
		get { return _privateDescriptionProperty; }
	}

	public string Description
	{
		get { return DescriptionProperty.GetValue(); }
		set { DescriptionProperty.SetValue(value); }
	}

	public Property<string> LanguageIconProperty
	{
		get { return _privateLanguageIconProperty; }
	}

	public string LanguageIcon
	{
		get { return LanguageIconProperty.GetValue(); }
		set { LanguageIconProperty.SetValue(value); }
	}

	public Property<Vector3> DescriptionPositionProperty
	{
		get { return _privateDescriptionPositionProperty; }
	}

	public Vector3 DescriptionPosition
	{
		get { return DescriptionPositionProperty.GetValue(); }
		set { DescriptionPositionProperty.SetValue(value); }
	}

	public Property<string> ErrorTextProperty
	{
		get { return _privateErrorTextProperty; }
	}

	public string ErrorText
	{
		get { return ErrorTextProperty.GetValue(); }
		set { ErrorTextProperty.SetValue(value); }
	}

	public Property<Vector3> ErrorPositionProperty
	{
		get { return _privateErrorPositionProperty; }
	}

	public Vector3 ErrorPosition
	{
		get { return ErrorPositionProperty.GetValue(); }
		set { ErrorPositionProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		AllianceData alliance = System.Alliance;
		AllianceData own = CoreBase.Game.User.Alliance;
		// A mail with no alliance shows an empty name instead of failing on null.
		AllianceName = alliance == null ? "" : "[" + alliance.Tag + "] " + alliance.Name;
		// Both null and empty text fall back to Message.
		Description = string.IsNullOrEmpty(System.Text) ? Message : System.Text;
		// The warning is empty only when both alliances exist and share an Id. A user in no
		// alliance, a user in another alliance, or a mail with no alliance all get
		// YouHaveToJoinClan.
		ErrorText = alliance != null && own != null && own.Id == alliance.Id ? "" : Language.Message.YouHaveToJoinClan;
		DescriptionPosition = GetDescriptionInfoPosition();
		ErrorPosition = GetErrorInfoPosition();
		// The icon is chosen from LanguageInitializer.currentLang, not from any field of the mail.
		SetLanguageIcon(LanguageInitializer.currentLang);
	}

	protected virtual Vector3 GetDescriptionInfoPosition()
	{
		// The description sits 10 units below the control's origin and the error text 60 below, so
		// the warning falls under the description.
		return new Vector3(0f, -10f, 0f);
	}

	protected virtual Vector3 GetErrorInfoPosition()
	{
		return new Vector3(0f, -60f, 0f);
	}

	/// <summary>Shows the icon of the language of the code.</summary>
	protected virtual void SetLanguageIcon(string icon)
	{
		LanguageIcon = LanguageInitializer.getLanguageIcons(icon);
	}
}
