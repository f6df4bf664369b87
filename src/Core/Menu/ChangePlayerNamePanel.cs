/*
 * Lets the player type a new name and submit it. Save trims the input and checks it against
 * OldName before calling Send. OldName, the two refusal messages, the description and the spacing
 * around the background are all virtual, which is how ChangeTownNamePanel reuses the same flow for
 * the city.
 */
using EZData;

/// <summary>Renames the player: the name typed in goes to the server; an empty or unchanged one is refused with its message.</summary>
public class ChangePlayerNamePanel : DialogControl
{
	private readonly Property<string> _privateCurrentNameProperty = new Property<string>();
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateDescriptionProperty = new Property<string>();

	/// <summary>
	/// The prefab is chosen once, from whether Facebook reports a login at the moment the panel is
	/// built.
	/// </summary>
	public ChangePlayerNamePanel()
		: base(Facebook.Unity.FB.IsLoggedIn ? ChangePlayerNameBlockConst.LoggedInPrefabPath : ChangePlayerNameBlockConst.NotLoggedInPrefabPath)
	{
	}

	public Property<string> CurrentNameProperty
	{
		get { return _privateCurrentNameProperty; }
	}

	public string CurrentName
	{
		get { return CurrentNameProperty.GetValue(); }
		set { CurrentNameProperty.SetValue(value); }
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

	public Property<string> DescriptionProperty
	{
		get { return _privateDescriptionProperty; }
	}

	public string Description
	{
		get { return DescriptionProperty.GetValue(); }
		set { DescriptionProperty.SetValue(value); }
	}

	public void Save()
	{
		// A null entry is treated as empty, and surrounding spaces are dropped, so "  Bob " is
		// checked and sent as "Bob".
		string name = Name == null ? "" : Name.Trim();
		if (name.Length == 0)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, EmptyMessage, null, null);
		}
		else if (name == OldName)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, UnchangedMessage, null, null);
		}
		else
		{
			// Only a non-empty name that differs from OldName reaches Send, and the comparison is
			// case-sensitive.
			Send(name);
			CurrentName = OldName;
		}
	}

	protected virtual string OldName
	{
		get { return CoreBase.Game.User.Name; }
	}

	protected virtual string EmptyMessage
	{
		get { return Language.Message.YouHaveToEnterNewNameOfPlayer; }
	}

	protected virtual string UnchangedMessage
	{
		get { return Language.Message.YouHaventMadeAnyChangesToNameOfPlayer; }
	}

	protected override void CreateControls()
	{
		Caption = Language.Menu_Dialog.ChangePlayerName;
		CurrentName = OldName;
		Description = DescriptionText();
		AddSpacing(BackgroundTopSpacing());
		AddChild<BackgroundControl>();
		AddSpacing(BackgroundBottomSpacing());
	}

	protected virtual string DescriptionText()
	{
		// RenameColor opens a colour tag that the trailing "[-]" closes.
		return ChangePlayerNameBlockConst.RenameColor + Language.Message.YouHaveToEnterNewNameOfPlayer + "[-]";
	}

	protected virtual void Send(string name)
	{
		CoreBase.Server.Account.Rename(name);
	}

	protected virtual DynamicControl BackgroundTopSpacing()
	{
		return new VBorderSpacingControl(8);
	}

	protected virtual DynamicControl BackgroundBottomSpacing()
	{
		return new VBorderSpacingControl(8);
	}

	/// <summary>
	/// Lets an override of the spacing hooks return null to leave that spacing out.
	/// </summary>
	private void AddSpacing(DynamicControl spacing)
	{
		if (spacing != null)
		{
			AddChild(spacing);
		}
	}
}
