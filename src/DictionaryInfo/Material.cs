namespace DictionaryInfo
{
	/// <summary>A material of the game's dictionary; the user holds it in classes.</summary>
	public class Material
	{
		public int Id { get; set; }

		public string Name { get; set; }
	}

	/// <summary>A material an armor's recipe needs, and how many.</summary>
	public class ArmorMaterial
	{
		public int MaterialId { get; set; }

		public int Count { get; set; }
	}
}
