/// <summary>The background of a panel, as large as the room it is given.</summary>
public class BackgroundControl : DynamicControl
{
	public BackgroundControl()
		: base("BackgroundControl")
	{
		IsFlexibleWidth = IsFlexibleHeight = true;
		RequireContextBinding = false;
	}
}
