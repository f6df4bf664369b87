/// <summary>A slot of the forge for a material of the recipe, in the recipe's order.</summary>
public enum MaterialSlot
{
	Slot1,
	Slot2,
	Slot3,
	Slot4
}
