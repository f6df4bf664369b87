using Facebook.Unity;

/// <summary>The user's Facebook profile, as far as the sign-in gives it.</summary>
public class FacebookManager
{
	/// <summary>The profile picture's url; null while signed out.</summary>
	public string UserAvatarURL
	{
		get { return FB.IsLoggedIn ? FB.UserPictureUrl : null; }
	}
}
