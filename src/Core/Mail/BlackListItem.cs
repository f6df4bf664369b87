/*
 * A blacklist row bound to one ContactData. CreateControls copies the contact's name and comment
 * into bindable properties once, and Remove asks for confirmation before sending the unblock
 * request for that contact's Id. The row never removes itself; it goes away only when the list
 * holding it is rebuilt.
 */
using Data;
using EZData;

/// <summary>A blocked player: the name and the user's comment; removing him unblocks him once confirmed.</summary>
public class BlackListItem : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateCommentProperty = new Property<string>();

	/// <summary>
	/// The contact this row shows and unblocks; it is set once in the constructor.
	/// </summary>
	protected readonly ContactData _blocked;

	public BlackListItem(ContactData blocked)
		: base("BlackListItem")
	{
		_blocked = blocked;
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

	public void Remove()
	{
		// The confirm action and the cancel action both call PanelManager.Back to close the alert;
		// only the confirm action sends Unblock.
		PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Information_AboutOtherPlayers_Dialog.YouSureYouWantToDeblockThisPlayer, () =>
		{
			PanelManager.Back();
			CoreBase.Server.Mail.Unblock(_blocked.Id);
		}, Language.Common.Deblock, PanelManager.Back, Language.Common.Cancel);
	}

	protected override void CreateControls()
	{
		// Values are copied once, so a later change to _blocked is not shown unless the row is
		// built again.
		Name = _blocked.Name;
		Comment = _blocked.Comment;
	}
}
