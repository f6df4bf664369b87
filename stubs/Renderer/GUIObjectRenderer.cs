// Stand-in for the game's renderer of 3D models over the panels: nothing is drawn, it keeps which model shows.
public static class GUIObjectRenderer
{
	/// <summary>The model shown, or None.</summary>
	public static GUIObjectType Shown { get; private set; }

	public static void ShowObject(GUIObjectType type)
	{
		Shown = type;
	}

	/// <summary>Hides the model shown, unless it is the one given to keep.</summary>
	public static void Hide(GUIObjectType keep = GUIObjectType.None)
	{
		if (Shown != keep)
		{
			Shown = GUIObjectType.None;
		}
	}
}
