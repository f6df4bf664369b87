/// <summary>Vertical room above a bottom border.</summary>
public class VBottomBorderSpacingControl : SpacingControl
{
	public VBottomBorderSpacingControl(int height)
		: base(0, height, "VBottomBorderSpacingControl")
	{
	}
}
