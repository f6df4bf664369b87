using System;

/// <summary>A tab's content with a work that runs: what its tab button shows of it.</summary>
public interface ITabProgressContent
{
	event Action ProgressChanged;

	/// <summary>The running work, or empty while none runs.</summary>
	string ProgressText { get; }
}
