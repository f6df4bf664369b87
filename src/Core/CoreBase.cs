using UnityEngine;

/// <summary>The game's start: the component of the Main scene's Core object.</summary>
public class CoreBase : MonoBehaviour
{
	public const string DefaultLanguage = "en";

	protected virtual void Awake()
	{
		Language.Load(DefaultLanguage);
	}
}
