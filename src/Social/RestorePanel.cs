namespace Social
{
	/// <summary>Restores a saved account through its service; the sign-in's failure shows its message.</summary>
	public class RestorePanel : AccountPanel
	{
		public RestorePanel()
			: base("RestorePanel")
		{
		}

		public void Restore()
		{
			SocialManager.Instance.LogIn(Social.Facebook, () => AccountDialog.Open<RestoreAccountDialog>(AccountInfo.UserData.Current(), Social.Facebook, Social.Facebook.IsLoggedIn));
		}

		protected override void AddContent(DynamicControl bg)
		{
			Caption = Language.GameAccountConnection_Dialog.RestoreCaption;
			Description = Language.GameAccountConnection_Dialog.RestoreCaption_Text;
		}
	}
}
