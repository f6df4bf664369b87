/*
 * Lets the user switch their alliance between open and closed. Other derives the target status as
 * the opposite of the user's current status and reads it afresh on each use. CreateControls shows
 * the current type and labels the button with the target. Change sends the target to the server
 * and closes the dialog only on success.
 */
using Braredex.Vikings.Server.API;
using EZData;

/// <summary>Tells the alliance's type, open (taking players at once) or closed (taking requests), and changes it to the other.</summary>
public class AllianceStatusChangeDialog : DialogControl
{
	private readonly Property<string> _privateAllianceTypeProperty = new Property<string>();
	private readonly Property<string> _privateChangeTextProperty = new Property<string>();

	public AllianceStatusChangeDialog(int width = 0, int height = 0)
		: base("AllianceStatusChangeDialog")
	{
		Width = width;
		Height = height;
	}

	public Property<string> AllianceTypeProperty
	{
		get { return _privateAllianceTypeProperty; }
	}

	public string AllianceType
	{
		get { return AllianceTypeProperty.GetValue(); }
		set { AllianceTypeProperty.SetValue(value); }
	}

	public Property<string> ChangeTextProperty
	{
		get { return _privateChangeTextProperty; }
	}

	public string ChangeText
	{
		get { return ChangeTextProperty.GetValue(); }
		set { ChangeTextProperty.SetValue(value); }
	}

	private static AllianceStatusType Other
	{
		// Any status other than Open maps to Open, so Closed gives Open and Open gives Closed.
		get { return CoreBase.Game.User.Alliance.AllianceStatus == AllianceStatusType.Open ? AllianceStatusType.Closed : AllianceStatusType.Open; }
	}

	public void Change()
	{
		// On a false result the dialog stays open and keeps its old texts.
		if (CoreBase.Server.Alliance.SetStatus(Other))
		{
			PanelManager.Instance.Close(this);
		}
	}

	protected override void CreateControls()
	{
		Caption = Language.Alliance_PlayerNotIn_Dialog.Type;
		AllianceType = Language.Alliance_PlayerNotIn_Dialog.Type + ": " + TypeName(CoreBase.Game.User.Alliance.AllianceStatus);
		ChangeText = TypeName(Other);
	}

	private static string TypeName(AllianceStatusType status)
	{
		return status == AllianceStatusType.Open ? Language.Alliance_PlayerNotIn_Dialog.Opened : Language.Alliance_PlayerNotIn_Dialog.Closed;
	}
}
