using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;

namespace DictionaryInfo
{
	/// <summary>How a kind of unit fares against each other kind.</summary>
	public class AttackPriorities
	{
		public Dictionary<UnitType, AttackPriority> List { get; } = new Dictionary<UnitType, AttackPriority>();
	}

	/// <summary>Against the kind: above 0 strong, below 0 weak.</summary>
	public class AttackPriority
	{
		public UnitType Type { get; set; }

		public int Value { get; set; }
	}
}
