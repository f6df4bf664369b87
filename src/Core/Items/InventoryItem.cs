/// <summary>An item the user owns, to use.</summary>
public class InventoryItem : GameItem
{
	public InventoryItem(string prefabName = "InventoryItem")
		: base(prefabName)
	{
	}
}
