using System;

namespace Social
{
	/// <summary>A sign-in service a game account can be linked to.</summary>
	public class Social
	{
		public static readonly Social Facebook = new Social("Facebook", () => global::Facebook.Unity.FB.IsLoggedIn, global::Facebook.Unity.FB.LogIn);
		public static readonly Social GooglePlay = new Social("Google Play", () => Google.GoogleSignIn.IsSignedIn, Google.GoogleSignIn.SignIn);

		private readonly Func<bool> _isLoggedIn;
		private readonly Action<Action<string>, Action> _logIn;

		private Social(string name, Func<bool> isLoggedIn, Action<Action<string>, Action> logIn)
		{
			Name = name;
			_isLoggedIn = isLoggedIn;
			_logIn = logIn;
		}

		public string Name { get; }

		public bool IsLoggedIn
		{
			get { return _isLoggedIn(); }
		}

		/// <summary>Signs in: calls back with the error, or with success.</summary>
		public void LogIn(Action<string> failed, Action succeeded)
		{
			_logIn(failed, succeeded);
		}
	}
}
