/// <summary>Places its children side by side, as wide as the room it is given.</summary>
public class FlexibleHorizontalLayout : DynamicControl
{
	public FlexibleHorizontalLayout()
		: base("FlexibleHorizontalLayout")
	{
		_layoutType = LayoutType.Horizontal;
		IsFlexibleWidth = true;
		RequireContextBinding = false;
	}
}
