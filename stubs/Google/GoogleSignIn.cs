// Stand-in for the Google sign-in: no sign-in service is reached, so the user stays signed out and every sign-in fails.
using System;

namespace Google
{
	public static class GoogleSignIn
	{
		public static bool IsSignedIn { get; private set; }

		/// <summary>Calls back with the error of a sign-in that did not happen.</summary>
		public static void SignIn(Action<string> failed, Action succeeded)
		{
			failed("signed out");
		}
	}
}
