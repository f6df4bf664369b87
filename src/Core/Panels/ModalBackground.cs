/// <summary>A background that keeps the screen under a dialog from being touched.</summary>
public class ModalBackground : DynamicControl
{
	public ModalBackground()
		: base("ModalBackground")
	{
		RequireContextBinding = false;
	}
}
