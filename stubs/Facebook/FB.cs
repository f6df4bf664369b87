// Stand-in for the Facebook SDK: no sign-in service is reached, so the user stays signed out and every log-in fails.
using System;

namespace Facebook.Unity
{
	public static class FB
	{
		public static bool IsLoggedIn { get; private set; }

		public static string UserPictureUrl { get; private set; }

		/// <summary>Calls back with the error of a sign-in that did not happen.</summary>
		public static void LogIn(Action<string> failed, Action succeeded)
		{
			failed("signed out");
		}
	}
}
