namespace Social
{
	/// <summary>A saved game account was found: restore its progress in place of this one?</summary>
	public class RestoreAccountDialog : AccountDialog
	{
		public RestoreAccountDialog()
			: base("RestoreAccountDialog")
		{
		}

		protected override DynamicControl GetFirstTextControl()
		{
			return new TextBlock2(Language.GameAccountConnection_Dialog.GameAccountFound_Text);
		}

		protected override DynamicControl GetSecondTextControl()
		{
			return new TextBlock2(Language.GameAccountConnection_Dialog.GameAccountFound_RestoreProgress);
		}

		protected override void AddTexts(DynamicControl bg)
		{
			AddCompactControl(bg.AddChild(GetThirdTextControl(Data.Get<bool>("isAccountSaved"))));
		}

		/// <summary>A saved account: its confirmation; else the warning that this progress is lost.</summary>
		protected virtual DynamicControl GetThirdTextControl(bool isAccountSaved)
		{
			return new TextBlock1(isAccountSaved ? Language.GameAccountConnection_Dialog.GameAccountFound_Text1 : Language.GameAccountConnection_Dialog.GameAccountFound_Warning);
		}
	}
}
