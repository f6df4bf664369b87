/// <summary>A plain button of a panel.</summary>
public class CommonButton : DynamicControl
{
	public CommonButton()
		: base("CommonButton")
	{
	}
}
