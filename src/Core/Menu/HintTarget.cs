using UnityEngine;

/// <summary>What a hint says and the place its arrow points at.</summary>
public class HintTarget
{
	public HintTarget(string text, Vector3 position)
	{
		Text = text;
		Position = position;
	}

	public string Text { get; }

	public Vector3 Position { get; }
}
