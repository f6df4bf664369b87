/// <summary>Asks to dismiss wounded (data "unitId", "count"); the skin builds its caption and control.</summary>
public class HospitalKillDialog : DialogControl
{
	public HospitalKillDialog()
		: base("HospitalKillDialog")
	{
	}
}
