/*
 * Shows whether the player is signed in to Google Play and offers a connect button. CreateControls
 * sets the caption, the hooks and the starting status. Connect asks SocialManager to sign in and
 * only sets the status through the callback it passes.
 */
using EZData;

/// <summary>Google Play: whether the player is connected; connecting signs in, and its failure shows its message.</summary>
public class GoogleSignInPanel : DialogControl
{
	private readonly Property<string> _privateStatusProperty = new Property<string>();
	private readonly Property<string> _privateConnectTextProperty = new Property<string>();

	public GoogleSignInPanel()
		: base("GoogleSignInPanel")
	{
	}

	public Property<string> StatusProperty
	{
		get { return _privateStatusProperty; }
	}

	public string Status
	{
		get { return StatusProperty.GetValue(); }
		set { StatusProperty.SetValue(value); }
	}

	public Property<string> ConnectTextProperty
	{
		get { return _privateConnectTextProperty; }
	}

	public string ConnectText
	{
		get { return ConnectTextProperty.GetValue(); }
		set { ConnectTextProperty.SetValue(value); }
	}

	public void Connect()
	{
		// The callback sets the connected text and nothing else.
		Social.SocialManager.Instance.LogIn(Social.Social.GooglePlay, () => Status = Language.GooglePlay_Dialog.ConnectionStatus);
	}

	protected override void CreateControls()
	{
		Caption = Language.GooglePlay_Dialog.WinName;
		AddTopBorder();
		// The background is passed to the spacing hook; the hooks are empty here.
		DynamicControl bg = AddChild<BackgroundControl>();
		AddTopSpacing(bg);
		// The starting status follows IsLoggedIn when the panel is built.
		Status = Social.Social.GooglePlay.IsLoggedIn ? Language.GooglePlay_Dialog.ConnectionStatus : Language.GooglePlay_Dialog.NoConnectionStatus;
		ConnectText = Language.GooglePlay_Dialog.ConnectBtn;
	}

	protected virtual void AddTopBorder()
	{
	}

	protected virtual void AddTopSpacing(DynamicControl bg)
	{
	}
}
