/*
 * Shows the account screen. It sets a caption, a description and three button labels, and its
 * Link, GooglePlay and Restore actions each open another panel through MainMenuPanel.Open. Social
 * is Facebook, so the AccountInfo added by the base class shows the Facebook link status.
 * AddContent also adds a horizontal layout, and in this class the hook puts only a spacer into it.
 */
using EZData;

namespace Social
{
	/// <summary>The account: whether it is linked; linking to Facebook, Google Play, and restoring a saved account.</summary>
	public class SocialPanel : AccountPanel
	{
		private readonly Property<string> _privateLinkTextProperty = new Property<string>();
		private readonly Property<string> _privateGooglePlayTextProperty = new Property<string>();
		private readonly Property<string> _privateRestoreTextProperty = new Property<string>();

		public SocialPanel()
			: base("SocialPanel")
		{
		}

		public Property<string> LinkTextProperty
		{
			get { return _privateLinkTextProperty; }
		}

		public string LinkText
		{
			get { return LinkTextProperty.GetValue(); }
			set { LinkTextProperty.SetValue(value); }
		}

		public Property<string> GooglePlayTextProperty
		{
			get { return _privateGooglePlayTextProperty; }
		}

		public string GooglePlayText
		{
			get { return GooglePlayTextProperty.GetValue(); }
			set { GooglePlayTextProperty.SetValue(value); }
		}

		public Property<string> RestoreTextProperty
		{
			get { return _privateRestoreTextProperty; }
		}

		public string RestoreText
		{
			get { return RestoreTextProperty.GetValue(); }
			set { RestoreTextProperty.SetValue(value); }
		}

		public void Link()
		{
			MainMenuPanel.Open<LinkPanel>();
		}

		public void GooglePlay()
		{
			MainMenuPanel.Open<GoogleSignInPanel>();
		}

		public void Restore()
		{
			MainMenuPanel.Open<RestorePanel>();
		}

		protected override Social Social
		{
			get { return Social.Facebook; }
		}

		protected override void AddContent(DynamicControl bg)
		{
			Caption = Language.Menu_Dialog.Account;
			Description = Language.FB_Connect_Dialog.LinkYourGameProfileToFacebookConnectServiceAndYouWillBeAbleToControlItFromAnyDeviceWithoutLosingPreviouslyAchievedProgress;
			LinkText = Language.Common.FacebookBtn;
			GooglePlayText = Language.Common.GooglePlayBtn;
			RestoreText = Language.Common.RestoreSavedAccountBtn;
			// The layout is added to bg inside AddContent. The base class adds its
			// after-description spacer and the AccountInfo only later, so the layout sits between
			// the description and those.
			DynamicControl horizontal = bg.AddChild(new DynamicControl("HorizontalLayout") { RequireContextBinding = false });
			AddHorizontalSpacing(horizontal);
		}

		protected virtual void AddHorizontalSpacing(DynamicControl horizontal)
		{
			horizontal.AddChild(new SpacingControl(10, 0));
		}
	}
}
