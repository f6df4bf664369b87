/*
 * Shows the Facebook link screen. AddContent sets its caption and description. Link asks
 * SocialManager to log in to Facebook and passes a callback that opens OverwriteAccountDialog with
 * the playing user's account.
 */
namespace Social
{
	/// <summary>Links the account to Facebook; the sign-in's failure shows its message.</summary>
	public class LinkPanel : AccountPanel
	{
		public LinkPanel()
			: base("LinkPanel")
		{
		}

		public void Link()
		{
			SocialManager.Instance.LogIn(Social, () => AccountDialog.Open<OverwriteAccountDialog>(AccountInfo.UserData.Current(), Social));
		}

		protected override Social Social
		{
			get { return Social.Facebook; }
		}

		protected override void AddContent(DynamicControl bg)
		{
			Caption = Language.FB_Connect_Dialog.Win_Name;
			Description = Language.FB_Connect_Dialog.ForLinkingToFacebookConnectYouWillGetSpecialReward;
		}
	}
}
