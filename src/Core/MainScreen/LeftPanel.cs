using System;

/// <summary>The main screen's left panel.</summary>
public class LeftPanel : Control
{
	/// <summary>Raised when a quest pops up.</summary>
	public event EventHandler QuestPopuped;
}
