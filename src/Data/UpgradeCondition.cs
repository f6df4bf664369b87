using System.Collections.Generic;
using DictionaryInfo;

namespace Data
{
	/// <summary>What a work still lacks: the requirements not met and the resources short.</summary>
	public class UpgradeCondition
	{
		public List<Requirement> Requirements { get; } = new List<Requirement>();

		/// <summary>The amounts short, by resource name.</summary>
		public Dictionary<string, long> Resources { get; } = new Dictionary<string, long>();
	}
}
