/// <summary>Vertical room inside a border.</summary>
public class VBorderSpacingControl : SpacingControl
{
	public VBorderSpacingControl(int height)
		: base(0, height, "VBorderSpacingControl")
	{
	}
}
