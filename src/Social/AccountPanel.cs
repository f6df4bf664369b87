/*
 * Serves as the base dialog for account screens. CreateControls lays out a top-border hook, a
 * background, spacing, the subclass's content, more spacing, and finally an AccountInfo for the
 * playing user, resolved from the IoC container with the panel's Social. Subclasses must supply
 * AddContent and may override Social and the spacing hooks. Social is null in this class, so the
 * info line then names no service.
 */
using EZData;

namespace Social
{
	/// <summary>A panel of the account: its description on a background under a top border, then its content.</summary>
	public abstract class AccountPanel : DialogControl
	{
		private readonly Property<string> _privateDescriptionProperty = new Property<string>();

		protected AccountPanel(string prefabName)
			: base(prefabName)
		{
		}

		public Property<string> DescriptionProperty
		{
			get { return _privateDescriptionProperty; }
		}

		public string Description
		{
			get { return DescriptionProperty.GetValue(); }
			set { DescriptionProperty.SetValue(value); }
		}

		protected override void CreateControls()
		{
			AddTopBorder();
			DynamicControl bg = AddChild<BackgroundControl>();
			AddUpSpacing(bg);
			AddContent(bg);
			AddSpacingAfterDescription(bg);
			bg.AddChild(IoCSetup.Resolve<AccountInfo>(Language.GameAccountConnection_Dialog.GameAccountFound_CurrentGameInfo, AccountInfo.UserData.Current(), Social));
		}

		/// <summary>The service the panel is about, or null.</summary>
		protected virtual Social Social
		{
			get { return null; }
		}

		protected abstract void AddContent(DynamicControl bg);

		protected virtual void AddTopBorder()
		{
		}

		protected virtual void AddUpSpacing(DynamicControl bg)
		{
			bg.AddChild(new VBorderSpacingControl(8));
		}

		protected virtual void AddSpacingAfterDescription(DynamicControl bg)
		{
			bg.AddChild(new VBorderSpacingControl(8));
		}
	}
}
