namespace Data
{
	/// <summary>A message on an alliance's wall and who wrote it.</summary>
	public class AllianceWallMessageData
	{
		public string UserName { get; set; }

		public string Message { get; set; }
	}
}
