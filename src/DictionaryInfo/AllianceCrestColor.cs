using System.Collections.Generic;

namespace DictionaryInfo
{
	/// <summary>A colour of alliance crests: its forms by key.</summary>
	public class AllianceCrestColor
	{
		public Dictionary<int, AllianceCrest> Forms { get; } = new Dictionary<int, AllianceCrest>();
	}
}
