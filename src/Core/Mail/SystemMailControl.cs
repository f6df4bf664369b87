using Data;

/// <summary>A block of a system mail: it shows the mail of the dialog it stands in.</summary>
public class SystemMailControl : DynamicControl
{
	protected PreferableSizeController _preferableSizeController;

	public SystemMailControl(string prefabName)
		: base(prefabName)
	{
	}

	protected MailData Mail
	{
		get { return FindParent<SystemMailDialog>().Mail; }
	}

	protected SystemMailData System
	{
		get { return Mail.System; }
	}

	/// <summary>The message of the mail's kind.</summary>
	protected string Message
	{
		get { return Language.Types_Of_System_Messages.Message[(int)System.SubType]; }
	}
}
