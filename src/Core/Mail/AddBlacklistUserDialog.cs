using EZData;

/// <summary>
/// Blocks a player (data "name", where known): the name and a comment typed in go to the server; an
/// empty name or a comment over its limit is refused with its message.
/// </summary>
public class AddBlacklistUserDialog : CompactDialog
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateCommentProperty = new Property<string>();
	private readonly Property<string> _privateCommentCaptionProperty = new Property<string>();
	private readonly Property<int> _privateMaxCharactersProperty = new Property<int>();

	public AddBlacklistUserDialog()
		: base("AddBlacklistUserDialog")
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

	public Property<string> CommentProperty
	{
		get { return _privateCommentProperty; }
	}

	public string Comment
	{
		get { return CommentProperty.GetValue(); }
		set { CommentProperty.SetValue(value); }
	}

	public Property<string> CommentCaptionProperty
	{
		get { return _privateCommentCaptionProperty; }
	}

	public string CommentCaption
	{
		get { return CommentCaptionProperty.GetValue(); }
		set { CommentCaptionProperty.SetValue(value); }
	}

	public Property<int> MaxCharactersProperty
	{
		get { return _privateMaxCharactersProperty; }
	}

	/// <summary>The most symbols the comment field takes.</summary>
	public int MaxCharacters
	{
		get { return MaxCharactersProperty.GetValue(); }
		set { MaxCharactersProperty.SetValue(value); }
	}

	/// <summary>Opens the dialog for the player of the name, or for a name to type where null.</summary>
	public static void Open(string name)
	{
		PanelData data = new PanelData();
		data.Set("name", name);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<AddBlacklistUserDialog>(), data);
	}

	/// <summary>Blocks the player on the server; the dialog closes and says the player is blocked.</summary>
	public void Add()
	{
		if (CoreBase.Game.MailManager.Block(Name, Comment))
		{
			PanelManager.Instance.Close(this);
			PanelManager.OpenAlertDialog(Language.Blacklist_Dialog.Win_Name, Language.Blacklist_Dialog.PlayerIsBlocked, null, null);
		}
	}

	protected override void CreateControls()
	{
		Caption = Language.Blacklist_Dialog.Win_Name;
		Name = Data.Get<string>("name");
		CommentCaption = Language.Blacklist_Dialog.CommentToContact;
		MaxCharacters = Veltelix.BlacklisrUserCommentControlConst.MaxCharacters;
		DynamicControl layout = AddChild(new VerticalLayout(VerticalAnchor.Center, "AddBlacklistUserLayout"));
		AddTopSpacing(layout);
		AddCompactControl(layout.AddChild(new TextMessageBlock(Language.Blacklist_Dialog.BlockedUserWontSendYouLettersAndYouWontSeeHisChatMessages)));
		AddSeparator(layout);
		CalculateCompact();
	}

	protected virtual void AddTopSpacing(DynamicControl layout)
	{
		AddCompactControl(layout.AddChild(new VBorderSpacingControl(10)));
	}

	/// <summary>The room between the text and the fields of the name and comment.</summary>
	protected virtual void AddSeparator(DynamicControl layout)
	{
		AddCompactControl(layout.AddChild(new VBorderSpacingControl(80)));
	}
}
