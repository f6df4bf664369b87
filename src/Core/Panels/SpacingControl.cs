/// <summary>Empty room of a fixed size between controls.</summary>
public class SpacingControl : DynamicControl
{
	public SpacingControl(int x = 0, int y = 0, string prefabName = "SpacingControl")
		: base(prefabName)
	{
		Width = x;
		Height = y;
		Size = new Point(x, y);
		RequireContextBinding = false;
	}

	/// <summary>The room it keeps; changing it changes its size.</summary>
	public Point Size { get; }

	public override Point PreferableSize
	{
		get { return new Point(Size.X, Size.Y); }
	}
}
