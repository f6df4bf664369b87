/// <summary>A group of statistics tiles, of the prefab the skin's helper names.</summary>
public class DetailTilesGroupContainer : DynamicControl
{
	public DetailTilesGroupContainer(string prefabName)
		: base(prefabName)
	{
		RequireContextBinding = false;
	}
}
