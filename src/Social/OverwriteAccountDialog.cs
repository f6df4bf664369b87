namespace Social
{
	/// <summary>The service is linked to another game account: take that one in place of this one?</summary>
	public class OverwriteAccountDialog : AccountDialog
	{
		public OverwriteAccountDialog()
			: base("OverwriteAccountDialog")
		{
		}

		protected override DynamicControl GetFirstTextControl()
		{
			return new TextBlock1("[" + GetTextBlock1Color() + "]" + Language.GameAccountConnection_Dialog.GameAccountFound_AccountLinkedToGame + " [" + GetSocialNameColor() + "]" + Social.Name + "[-][-]");
		}

		protected override DynamicControl GetSecondTextControl()
		{
			return new TextBlock2(Language.GameAccountConnection_Dialog.GameAccountFound_ReplaceAccount);
		}

		protected virtual string GetTextBlock1Color()
		{
			return "ffffff";
		}

		protected virtual string GetSocialNameColor()
		{
			return "ffffff";
		}
	}
}
