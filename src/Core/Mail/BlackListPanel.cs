/*
 * Builds the blacklist dialog. Captions come from the language tables, and spacing and borders
 * come from an IBlackListPanelHelper resolved through IoCSetup. The rows sit in a vertical layout
 * inside a scroll on a background. Fill rebuilds every row from MailManager.Blacklist; it runs
 * once on creation and again on each BlacklistChanged, and Clean removes that subscription.
 */
using Data;
using EZData;

/// <summary>The blacklist, from the main menu: the blocked players, a row each, or its message with none; a player is added from here.</summary>
public class BlackListPanel : DialogControl
{
	private readonly Property<string> _privateDescriptionProperty = new Property<string>();
	private readonly Property<string> _privateMessageProperty = new Property<string>();
	private readonly Property<string> _privateAddCaptionProperty = new Property<string>();

	protected IBlackListPanelHelper _helper;
	protected DynamicControl _list;

	public BlackListPanel()
		: base("BlackListPanel")
	{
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

	public Property<string> MessageProperty
	{
		get { return _privateMessageProperty; }
	}

	public string Message
	{
		get { return MessageProperty.GetValue(); }
		set { MessageProperty.SetValue(value); }
	}

	public Property<string> AddCaptionProperty
	{
		get { return _privateAddCaptionProperty; }
	}

	public string AddCaption
	{
		get { return AddCaptionProperty.GetValue(); }
		set { AddCaptionProperty.SetValue(value); }
	}

	/// <summary>Asks for the name and comment of a player to block.</summary>
	public void Add()
	{
		// Opens AddBlacklistUserDialog with a null argument; this method does not refresh the list
		// itself.
		AddBlacklistUserDialog.Open(null);
	}

	public override void Clean()
	{
		// Without this, a later BlacklistChanged would still call Fill on this panel after its
		// children are cleaned.
		CoreBase.Game.MailManager.BlacklistChanged -= Fill;
		base.Clean();
	}

	protected override void CreateControls()
	{
		Caption = Language.Blacklist_Dialog.Win_Name;
		Description = Language.Blacklist_Dialog.BlockedUserWontSendYouLettersAndYouWontSeeHisChatMessages;
		AddCaption = Language.Common.Add;
		// The helper must be resolved before any of the layout steps below. The order of the
		// AddChild and helper calls is the order in which the dialog's pieces are added.
		_helper = IoCSetup.Resolve<IBlackListPanelHelper>();
		_helper.AddTopControl(this);
		_helper.BackTopSpacing(this);
		DynamicControl bg = AddChild<BackgroundControl>();
		_helper.ScrollTopSpacing(bg);
		// _list is the layout inside the scroll, so Fill clears and refills only the rows and
		// leaves the background and scroll in place.
		_list = bg.AddChild<Scroll>().AddChild(new VerticalLayout(VerticalAnchor.Center, "BlackListItems"));
		_helper.BackBottomSpacing(this);
		// Filled before subscribing, so the list is populated once even if BlacklistChanged never
		// fires.
		Fill();
		CoreBase.Game.MailManager.BlacklistChanged += Fill;
	}

	private void Fill()
	{
		// Every row and spacing is dropped and rebuilt: with 3 blocked players, 3 spacings and 3
		// rows are added.
		_list.CleanChilds();
		foreach (ContactData blocked in CoreBase.Game.MailManager.Blacklist)
		{
			_helper.AddItemSpacing(_list);
			_list.AddChild(IoCSetup.Resolve<BlackListItem>(blocked));
		}
		// Message shows ContactsNotFound only when the blacklist is empty, and is the empty string
		// otherwise.
		Message = CoreBase.Game.MailManager.Blacklist.Count == 0 ? Language.Blacklist_Dialog.ContactsNotFound : "";
	}
}
