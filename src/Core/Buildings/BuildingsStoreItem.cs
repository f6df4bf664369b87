/// <summary>A building offered in the buildings store.</summary>
public class BuildingsStoreItem : DynamicControl
{
	public BuildingsStoreItem()
		: base("BuildingsStoreItem")
	{
	}
}
