/// <summary>A row of buttons.</summary>
public class HorizontalButtonsContainer : HorizontalLayout
{
	public HorizontalButtonsContainer()
		: base(HorizontalAnchor.Left, "HorizontalButtonsContainer")
	{
	}
}
