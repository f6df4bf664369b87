/// <summary>Asks to dismiss warriors (data "unitId", "count"); the skin builds its caption and control.</summary>
public class BarrackRemoveDialog : DialogControl
{
	public BarrackRemoveDialog()
		: base("BarrackRemoveDialog")
	{
	}
}
