// Stand-in for NGUI: its text layout helper, here only the glyph a symbol keeps.
public static class NGUIText
{
	public class GlyphInfo
	{
	}
}
