using System;

namespace Social
{
	/// <summary>Links the game account to the sign-in services and tells how their names show.</summary>
	public class SocialManager
	{
		private static SocialManager _instance;

		public static SocialManager Instance
		{
			get { return _instance ?? (_instance = IoCSetup.Resolve<SocialManager>()); }
		}

		/// <summary>Signs in to the service; a failure shows its message, a success runs the action.</summary>
		public void LogIn(Social social, Action succeeded)
		{
			social.LogIn(error =>
			{
				CoreBase.LogWarning("{0} sign-in failed: {1}", social.Name, error);
				PanelManager.OpenAlertDialog(Language.GameAccountConnection_Dialog.AuthorizationFailed, Language.GameAccountConnection_Dialog.AuthorizationFailed_Text, null, null);
			}, succeeded);
		}

		/// <summary>The service's name in its colour.</summary>
		public string FormatSocialName(Social social)
		{
			return "[" + GetSocialNameColor() + "]" + social.Name + "[-]";
		}

		/// <summary>The labels, parted by the skin's spacing.</summary>
		public string JoinLabels(params string[] labels)
		{
			return string.Join(GetLabelSpacing(), labels);
		}

		protected virtual string GetSocialNameColor()
		{
			return "ffffff";
		}

		protected virtual string GetLabelSpacing()
		{
			return "\n";
		}
	}
}
