/*
 * Content of the player menu; the member comes from panel data "member" each time Member is read.
 * CreateControls shows his name and, for a positive role, its rank text, then moves the name to
 * fit. ChangeRole and Expel both require AllianceRoles.CanExpel for the user's member against this
 * one. Both hand this same panel data on, so the next dialog finds "member" too.
 */
using Data;
using EZData;
using UnityEngine;

/// <summary>
/// The member of the menu (data "member"): his name and rank; a letter to him, and his role or his
/// expelling where the user's role is above his.
/// </summary>
public class AlliancePlayerMenuDialogContent : DynamicControl
{
	private readonly Property<string> _privateUserNameProperty = new Property<string>();
	private readonly Property<string> _privateRangProperty = new Property<string>();
	private readonly Property<bool> _privateRangControlVisibleProperty = new Property<bool>();
	private readonly Property<Vector3> _privateUserNamePositionProperty = new Property<Vector3>();
	private readonly Property<Vector3> _privateIconPositionProperty = new Property<Vector3>();

	public AlliancePlayerMenuDialogContent()
		: base("AlliancePlayerMenuDialogContent")
	{
	}

	public Property<string> UserNameProperty
	{
		get { return _privateUserNameProperty; }
	}

	public string UserName
	{
		get { return UserNameProperty.GetValue(); }
		set { UserNameProperty.SetValue(value); }
	}

	public Property<string> RangProperty
	{
		get { return _privateRangProperty; }
	}

	public string Rang
	{
		get { return RangProperty.GetValue(); }
		set { RangProperty.SetValue(value); }
	}

	public Property<bool> RangControlVisibleProperty
	{
		get { return _privateRangControlVisibleProperty; }
	}

	public bool RangControlVisible
	{
		get { return RangControlVisibleProperty.GetValue(); }
		set { RangControlVisibleProperty.SetValue(value); }
	}

	public Property<Vector3> UserNamePositionProperty
	{
		get { return _privateUserNamePositionProperty; }
	}

	public Vector3 UserNamePosition
	{
		get { return UserNamePositionProperty.GetValue(); }
		set { UserNamePositionProperty.SetValue(value); }
	}

	public Property<Vector3> IconPositionProperty
	{
		get { return _privateIconPositionProperty; }
	}

	public Vector3 IconPosition
	{
		get { return IconPositionProperty.GetValue(); }
		set { IconPositionProperty.SetValue(value); }
	}

	private AllianceMemberData Member
	{
		// Not cached: every read asks the panel data again, so it follows whatever is stored under
		// "member".
		get { return Data.Get<AllianceMemberData>("member"); }
	}

	/// <summary>Opens the choice of the member's new role.</summary>
	public void ChangeRole()
	{
		if (AllianceRoles.Check(AllianceRoles.CanExpel(AllianceRoles.UserMember, Member), Language.Message.ImpossibleAction))
		{
			// Passing Data rather than a new PanelData gives AllianceRoleChangeDialog the same
			// "member" entry.
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<AllianceRoleChangeDialog>(), Data);
		}
	}

	/// <summary>Asks whether to expel the member.</summary>
	public void Expel()
	{
		if (AllianceRoles.Check(AllianceRoles.CanExpel(AllianceRoles.UserMember, Member), Language.Message.ImpossibleAction))
		{
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<AllianceExpelUserDialog>(), Data);
		}
	}

	public void WriteMail()
	{
		// Opens the letter with the member's name as recipient; the second argument is left null.
		WriteMailPanel.Open(Member.Name, null);
	}

	protected override void CreateControls()
	{
		AllianceMemberData member = Member;
		UserName = member.Name;
		// Visibility is set before Rang and the positions, because both read it.
		RangControlVisible = member.Role > 0;
		Rang = RangControlVisible ? Language.Alliance_PlayerIn_Dialog.Positions[member.Role].Value : "";
		SetControlsPosition();
	}

	/// <summary>Places the name and the icon; the name stands lower where no rank shows.</summary>
	protected virtual void SetControlsPosition()
	{
		// With a rank the name sits at y -18, and without one it drops to -70; the icon stays at
		// (-265, -41) either way.
		UserNamePosition = new Vector3(40f, RangControlVisible ? -18f : -70f, 0f);
		IconPosition = new Vector3(-265f, -41f, 0f);
	}
}
