/// <summary>A scrolled list that brings one of its items into view.</summary>
public class ListBox : Scroll
{
	/// <summary>The index of the item brought into view last.</summary>
	public int ShownItem { get; private set; }

	public void ShowItem(int index)
	{
		ShownItem = index;
	}
}
