/// <summary>How a list of the model changed: something added to it, or taken off it.</summary>
public enum UpdateTypes
{
	Add,
	Remove
}
