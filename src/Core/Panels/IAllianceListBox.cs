/// <summary>A list box of alliance crests.</summary>
public interface IAllianceListBox
{
	DynamicControl AddChild(DynamicControl child);
}
