/// <summary>Places its children one under the other.</summary>
public class VerticalLayout : DynamicControl
{
	public VerticalLayout(VerticalAnchor anchor, string prefabName)
		: base(prefabName)
	{
		Anchor = anchor;
		_layoutType = LayoutType.Vertical;
		RequireContextBinding = false;
	}

	public VerticalAnchor Anchor { get; }
}
