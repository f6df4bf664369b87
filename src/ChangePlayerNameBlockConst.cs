/// <summary>
/// Prefab paths for the logged-in and logged-out rename blocks, plus the colour and bold markup
/// tags wrapped around item names in descriptions.
/// </summary>
public class ChangePlayerNameBlockConst
{
	public const string LoggedInPrefabPath = "ChangePlayerName/ChangePlayerNameFacebook";
	public const string NotLoggedInPrefabPath = "ChangePlayerName/ChangePlayerName";
    public const string RenameColor = "[461e1a]";
	public const string NamePrefix = "[6b3005][b]";
	public const string NameSuffix = "[/b][-]";
}
