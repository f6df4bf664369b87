/// <summary>Empty room of a fixed size between controls.</summary>
public class SpacingControl : DynamicControl
{
	public SpacingControl(int width, int height, string prefabName = "SpacingControl")
		: base(prefabName)
	{
		Width = width;
		Height = height;
		RequireContextBinding = false;
	}
}
