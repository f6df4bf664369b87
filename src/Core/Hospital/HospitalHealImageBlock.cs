/// <summary>The picture over the hospital's recovery.</summary>
public class HospitalHealImageBlock : DynamicControl
{
	public HospitalHealImageBlock()
		: base("HospitalHealImageBlock")
	{
		RequireContextBinding = false;
	}
}
