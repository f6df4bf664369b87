using System.Collections.Generic;

namespace Data
{
	/// <summary>The presents of an offer or a task.</summary>
	public class PresentsData
	{
		public List<PresentData> List { get; } = new List<PresentData>();
	}
}
