/// <summary>The size a control takes: a constant for each side, 0 where its content decides.</summary>
public class PreferableSizeController
{
	public SizeValue Width { get; } = new SizeValue();

	public SizeValue Height { get; } = new SizeValue();

	/// <summary>A side of the size.</summary>
	public class SizeValue
	{
		public int Const { get; set; }
	}
}
