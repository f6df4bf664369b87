/*
 * A dialog that starts with the alliance's present description and saves the trimmed text typed
 * in; it closes only when both the check and the server call succeed.
 */
using EZData;

/// <summary>Changes the alliance's description to the text typed in; an empty one is refused with its message.</summary>
public class AllianceChangeDescriptionDialog : DialogControl
{
	private readonly Property<string> _privateDescriptionProperty = new Property<string>();
	private readonly Property<string> _privateSaveTextProperty = new Property<string>();

	public AllianceChangeDescriptionDialog(int width = 0, int height = 0)
		: base("AllianceChangeDescriptionDialog")
	{
		Width = width;
		Height = height;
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

	public Property<string> SaveTextProperty
	{
		get { return _privateSaveTextProperty; }
	}

	public string SaveText
	{
		get { return SaveTextProperty.GetValue(); }
		set { SaveTextProperty.SetValue(value); }
	}

	public void Save()
	{
		// A null description counts as empty, and trimming empties text made only of spaces, so "
		// " is refused.
		string description = (Description ?? "").Trim();
		// The && order means SetDescription is called only after the non-empty check passes, and a
		// false result from it leaves the dialog open.
		if (AllianceRoles.Check(description.Length > 0, Language.Message.FieldClanDescriptionIsntFilled) && CoreBase.Server.Alliance.SetDescription(description))
		{
			PanelManager.Instance.Close(this);
		}
	}

	protected override void CreateControls()
	{
		Caption = Language.Alliance_PlayerIn_Dialog.ChangeDescription;
		Description = CoreBase.Game.User.Alliance.Description;
		SaveText = Language.Common.Save;
	}
}
