using Braredex.Vikings.Server.API.Dictionary;

/// <summary>The material put in a slot: its class, and the count the recipe takes.</summary>
public class CraftSelectedMaterial
{
	public int MaterialId { get; set; }

	public MaterialClassType ClassType { get; set; }

	public int Count { get; set; }
}
