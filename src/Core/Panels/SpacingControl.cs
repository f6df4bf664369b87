/// <summary>Empty room of a fixed size between controls.</summary>
public class SpacingControl : DynamicControl
{
	public SpacingControl(int x = 0, int y = 0, string prefabName = "SpacingControl")
		: base(prefabName)
	{
		Width = x;
		Height = y;
		RequireContextBinding = false;
	}
}
