using System.Text;
using UnityEngine;

/// <summary>
/// The project's label: its text as symbols, with typed Hangul jamo composed into syllables, shows
/// the symbols that stay visible.
/// </summary>
public class UILabelBase : UIWidget
{
	private readonly BetterList<UISymbolInfo> _symbols = new BetterList<UISymbolInfo>();

	private string _text = "";

	public string text
	{
		get { return _text; }
		set
		{
			_text = value ?? "";
			ProcessText();
		}
	}

	/// <summary>The text as shown.</summary>
	public string processedText { get; private set; } = "";

	private void ProcessText()
	{
		_symbols.Clear();
		for (int i = 0; i < _text.Length; i++)
		{
			UISymbolInfo symbol = new UISymbolInfo();
			symbol.Character = _text[i];
			symbol.OriginTextPosition = i;
			symbol.Alpha = 255;
			symbol.CanWrap = true;
			symbol.CanSelect = true;
			_symbols.Add(symbol);
		}
		UIStringHangul.Parse(_symbols);
		StringBuilder shown = new StringBuilder(_symbols.size);
		foreach (UISymbolInfo symbol in _symbols)
		{
			if (!symbol.IsHidden)
			{
				shown.Append((char)symbol.Character);
			}
		}
		processedText = shown.ToString();
	}
}
