/// <summary>Where a vertical layout places its children across its width.</summary>
public enum VerticalAnchor
{
	Center
}
