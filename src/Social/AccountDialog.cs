using EZData;

namespace Social
{
	/// <summary>
	/// A question about a game account found through a service: its texts and accounts between spacings,
	/// then its yes and no buttons; as large as what it holds.
	/// </summary>
	public abstract class AccountDialog : CompactDialog
	{
		private readonly Property<string> _privateYesTextProperty = new Property<string>();
		private readonly Property<string> _privateNoTextProperty = new Property<string>();

		protected AccountDialog(string prefabName)
			: base(prefabName)
		{
		}

		/// <summary>The account found, as the panel data gives it.</summary>
		protected AccountInfo.UserData Account
		{
			get { return Data.Get<AccountInfo.UserData>("account"); }
		}

		/// <summary>The service it was found through.</summary>
		protected Social Social
		{
			get { return Data.Get<Social>("social"); }
		}

		/// <summary>Opens the dialog of the type on the account found through the service.</summary>
		public static void Open<T>(AccountInfo.UserData account, Social social, bool isAccountSaved = false) where T : AccountDialog
		{
			PanelData data = new PanelData();
			data.Set("account", account);
			data.Set("social", social);
			data.Set("isAccountSaved", isAccountSaved);
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<T>(), data);
		}

		public Property<string> YesTextProperty
		{
			get { return _privateYesTextProperty; }
		}

		public string YesText
		{
			get { return YesTextProperty.GetValue(); }
			set { YesTextProperty.SetValue(value); }
		}

		public Property<string> NoTextProperty
		{
			get { return _privateNoTextProperty; }
		}

		public string NoText
		{
			get { return NoTextProperty.GetValue(); }
			set { NoTextProperty.SetValue(value); }
		}

		/// <summary>Takes the account found in place of this one.</summary>
		public void Yes()
		{
			CoreBase.Log("{0}: {1}", Caption, Account.Name);
			PanelManager.Back();
		}

		public void No()
		{
			PanelManager.Back();
		}

		protected override void CreateControls()
		{
			Caption = Language.GameAccountConnection_Dialog.GameAccountFound_Caption;
			YesText = Language.Common.Yes;
			NoText = Language.Common.Cancel;
			DynamicControl bg = AddBackground();
			AddUpSpacing(bg);
			AddCompactControl(bg.AddChild(GetFirstTextControl()));
			AddSpacingAfterFirstText(bg);
			AddCompactControl(bg.AddChild(IoCSetup.Resolve<AccountInfo>(Language.GameAccountConnection_Dialog.GameAccountFound_Info, Account, Social)));
			AddSpacingAfterFirstAccount(bg);
			AddCompactControl(bg.AddChild(GetSecondTextControl()));
			AddTexts(bg);
			AddSpacingBeforeButtons(bg);
			DynamicControl h = bg.AddChild(new DynamicControl("HorizontalLayout") { RequireContextBinding = false });
			AddButtonsSpacing(h);
			AddCompactControl(h);
			AddBottomSpacing(bg);
			CalculateCompact();
		}

		/// <summary>The texts after the second.</summary>
		protected virtual void AddTexts(DynamicControl bg)
		{
		}

		protected abstract DynamicControl GetFirstTextControl();

		protected abstract DynamicControl GetSecondTextControl();

		protected virtual DynamicControl AddBackground()
		{
			return AddChild<BackgroundControl>();
		}

		protected virtual void AddUpSpacing(DynamicControl bg)
		{
		}

		protected virtual void AddSpacingAfterFirstText(DynamicControl bg)
		{
		}

		protected virtual void AddSpacingAfterFirstAccount(DynamicControl bg)
		{
		}

		protected virtual void AddSpacingBeforeButtons(DynamicControl bg)
		{
		}

		protected virtual DynamicControl AddButtonsSpacing(DynamicControl h)
		{
			return h.AddChild(new SpacingControl(20, 0));
		}

		protected virtual void AddBottomSpacing(DynamicControl bg)
		{
		}
	}
}
