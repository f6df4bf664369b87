/// <summary>A scrolled list of controls.</summary>
public class Scroll : DynamicControl
{
	public Scroll()
		: base("ScrollList")
	{
		RequireContextBinding = false;
	}
}
