using UnityEngine;

/// <summary>What a hint says and the place its arrow points at.</summary>
public class HintTarget
{
	public HintTarget(string text, Vector3 position, int id = 0)
	{
		Text = text;
		Position = position;
		Id = id;
	}

	/// <summary>Which of its list's targets it is.</summary>
	public int Id { get; }

	public string Text { get; }

	public Vector3 Position { get; }
}
