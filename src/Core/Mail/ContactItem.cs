using Data;
using EZData;

/// <summary>A contact: the player's name and the user's comment; a letter is written to him or he is deleted from here.</summary>
public class ContactItem : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateCommentProperty = new Property<string>();

	protected readonly ContactData _contact;

	public ContactItem(ContactData contact)
		: base("ContactItem")
	{
		_contact = contact;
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

	public void Write()
	{
		WriteMailPanel.Open(_contact.Name, null);
	}

	/// <summary>Deletes the contact on the server once confirmed.</summary>
	public void Delete()
	{
		PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.YouSureYouWantToDeleteContact, () =>
		{
			PanelManager.Back();
			CoreBase.Server.Mail.DeleteContact(_contact.Id);
		}, Language.Common.DeleteContact, PanelManager.Back, Language.Common.Cancel);
	}

	protected override void CreateControls()
	{
		Name = _contact.Name;
		Comment = _contact.Comment;
	}
}
