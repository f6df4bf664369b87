namespace Social
{
	/// <summary>A block of text of an account dialog, in the second style.</summary>
	public class TextBlock2 : TextBlock1
	{
		public TextBlock2(string text)
			: base("TextBlock2", text)
		{
		}
	}
}
