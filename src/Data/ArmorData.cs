namespace Data
{
	/// <summary>An armor the user owns: its dictionary id, and whether the hero wears it.</summary>
	public class ArmorData
	{
		public long Key { get; set; }

		public int Id { get; set; }

		public bool Equipped { get; set; }
	}
}
