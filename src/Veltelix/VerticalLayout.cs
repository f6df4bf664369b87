/*
 * Vertical layout on the empty-control prefab, centred vertically by default.
 */
namespace Veltelix
{
	public class VerticalLayout : global::VerticalLayout
	{
		public VerticalLayout(VerticalAnchor anchor = VerticalAnchor.Center) : base(anchor, "EmptyControl")
		{}
	}
}
