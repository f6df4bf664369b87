namespace Data
{
	public class AllianceData
	{
		public long Id { get; set; }

		public string Name { get; set; }
	}
}
