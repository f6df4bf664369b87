/// <summary>Places its children side by side.</summary>
public class HorizontalLayout : DynamicControl
{
	public HorizontalLayout(HorizontalAnchor anchor, string prefabName)
		: base(prefabName)
	{
		// Anchor is set only here, since the property has no setter.
		Anchor = anchor;
		_layoutType = LayoutType.Horizontal;
		// Like the other shown layouts, it needs no context binding.
		RequireContextBinding = false;
	}

	public HorizontalAnchor Anchor { get; }
}
