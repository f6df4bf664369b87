using Braredex.Vikings.Server.API.Dictionary;

/// <summary>A material the user holds in a class, as a tile of the forge's materials.</summary>
public class MaterialTileContent : MaterialTile
{
	public MaterialTileContent(MaterialClassType classType, int materialId, string name, int count)
		: base(classType, materialId, name, count, "MaterialTileContent")
	{
	}
}
