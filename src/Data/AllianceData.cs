using System.Collections.Generic;

namespace Data
{
	public class AllianceData
	{
		public long Id { get; set; }

		public string Name { get; set; }

		public string Tag { get; set; }

		public UserData Leader { get; set; }

		/// <summary>The crest: icon, form and colour indexes, separated by ';'.</summary>
		public string Gerb { get; set; }

		public List<AllianceMemberData> Members { get; } = new List<AllianceMemberData>();
	}
}
