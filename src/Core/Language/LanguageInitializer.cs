using System;

/// <summary>Chooses the language: loads its table and tells who waits for it.</summary>
public static class LanguageInitializer
{
	public static string currentLang;

	public static event Action LanguageChanged;

	public static bool Load(string code)
	{
		if (!Language.Load(code))
		{
			return false;
		}
		currentLang = code;
		LanguageChanged?.Invoke();
		return true;
	}

	/// <summary>The sprite of the flag of the language of the code.</summary>
	public static string getLanguageIcons(string code)
	{
		return "flag_" + code;
	}
}
