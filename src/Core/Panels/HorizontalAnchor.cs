/// <summary>Where a horizontal layout starts placing its children.</summary>
public enum HorizontalAnchor
{
	Left
}
