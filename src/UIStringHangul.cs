/*
 * Merges runs of separate Hangul letters in a symbol list into precomposed syllables, and splits
 * precomposed syllables back into letters. Parse returns early unless some symbol is Hangul,
 * builds the modern letter lists once through PrepareLists, then walks the visible symbols. For
 * each one, CheckCombine decides how many letters form the next syllable, the pair merge fuses
 * two-letter combinations found in _doubleJamo, and Combine writes the syllable into the first
 * symbol and hides the absorbed ones. Decompose reverses syllables into compatibility letters
 * using the same lists and table. Symbols are structs, so every edit is written back by index.
 */
using System;
using System.Collections.Generic;
using System.Text;

public static class UIStringHangul
{
	/// <summary>
	/// Filled lazily by PrepareLists; a letter's position in each list is its index in syllable
	/// composition.
	/// </summary>
	private static List<int> _modernInitialList;
	private static List<int> _modernMedialList;
	private static List<int> _modernFinalList;
	/// <summary>
	/// Offsets from 0x3131, not code points, that are dropped from the initial list.
	/// </summary>
	private static readonly List<int> _modernInitialExclude = new List<int>()
	{
		2, 4, 5, 9, 10, 11, 12, 13, 14, 15, 19
	};

	/// <summary>
	/// Offsets from 0x3130 that are dropped from the final list.
	/// </summary>
	private static readonly List<int> _modernFinalExclude = new List<int>()
	{
		8, 19, 25
	};

	private static readonly Char[] _iotizedVowels = new char[]{
		'ㅑ', 'ㅒ', 'ㅕ', 'ㅖ', 'ㅛ', 'ㅠ'
	};

	/// <summary>
	/// Two-letter sequences that fuse into one compound letter; read by CheckPair and the pair
	/// merge, and searched by value in Decompose.
	/// </summary>
	private static readonly Dictionary<String, char> _doubleJamo = new Dictionary<string, char>()
	{
		{ "ㄱㄱ", 'ㄲ' },
		{ "ㄷㄷ", 'ㄸ' },
		{ "ㅂㅂ", 'ㅃ' },
		{ "ㅅㅅ", 'ㅆ' },
		{ "ㅈㅈ", 'ㅉ' },
		{ "ㄱㅅ", 'ㄳ' },
		{ "ㄴㅈ", 'ㄵ' },
		{ "ㄴㅎ", 'ㄶ' },
		{ "ㄹㄱ", 'ㄺ' },
		{ "ㄹㅁ", 'ㄻ' },
		{ "ㄹㅂ", 'ㄼ' },
		{ "ㄹㅅ", 'ㄽ' },
		{ "ㄹㅌ", 'ㄾ' },
		{ "ㄹㅍ", 'ㄿ' },
		{ "ㄹㅎ", 'ㅀ' },
		{ "ㅂㅅ", 'ㅄ' },
		{ "ㅗㅏ", 'ㅘ' },
		{ "ㅗㅐ", 'ㅙ' },
		{ "ㅗㅣ", 'ㅚ' },
		{ "ㅜㅓ", 'ㅝ' },
		{ "ㅜㅔ", 'ㅞ' },
		{ "ㅜㅣ", 'ㅟ' },
		{ "ㅡㅣ", 'ㅢ' }
	};

	public static void Parse(BetterList<UISymbolInfo> symbols)
	{
		// Skips all work, including building the lists, when no symbol is Hangul.
		bool hasHangul = false;
		for (int i = 0; i < symbols.size; i++)
		{
			UISymbolInfo symbol = symbols[i];
			if (!IsHangul(symbol.Character))
			{
				continue;
			}
			hasHangul = true;
			break;
		}
		if (!hasHangul)
		{
			return;
		}
		PrepareLists();
		for (int i = 0; i < symbols.size; i++)
		{
			UISymbolInfo symbol = symbols[i];
			if (symbol.IsHidden)
			{
				continue;
			}
			// 0 means no syllable starts here; 2, 3 and 4 count the letters in the syllable, and 4
			// means the final is two letters still to be fused.
			int check = CheckCombine(symbols, i);
			if (check == 0)
			{
				if (CheckPair(symbols, i))
				{
					// After a merge the pair merge returns i - 1, so the loop's increment revisits
					// the fused letter and may now build a syllable from it.
					i = CombineDouble(symbols, i);
				}
				continue;
			}
			if (check == 4)
			{
				// Double Final
				int finalStart = GetNextSymbol(symbols, i);
				finalStart = GetNextSymbol(symbols, finalStart + 1);
				finalStart = GetNextSymbol(symbols, finalStart + 1);
				CombineDouble(symbols, finalStart);
				check--;
			}
			Combine(symbols, i, check);
		}
	}

	private static void PrepareLists()
	{
		if (_modernInitialList != null)
		{
			return;
		}
		_modernInitialList = PrepareList(0x3131, 0x314E, _modernInitialExclude);
		_modernMedialList = PrepareList(0x314F, 0x3163, null);
		// Starts one below the initial range so position 0 lines up with final index 0, meaning no
		// final; Combine and Decompose both rely on that.
		_modernFinalList = PrepareList(0x3130, 0x314E, _modernFinalExclude);
	}

	private static List<int> PrepareList(int first, int last, List<int> exclude)
	{
		List<int> listJamo = new List<int>(last - first + 1);
		for (int jamo = first; jamo <= last; jamo++)
		{
			int jamoIndex = jamo - first;
			if (exclude != null && exclude.Contains(jamoIndex))
			{
				continue;
			}
			listJamo.Add(jamo);
		}
		return listJamo;
	}

	private static bool IsHangul(int c)
	{
		return IsHangulSyllable(c) || IsHangulModernJamo(c);
	}

	private static bool IsHangulSyllable(int c)
	{
		return c >= 0xAC00 && c <= 0xD7A3;
	}

	private static bool IsHangulModernJamo(int c)
	{
		return c >= 0x3131 && c <= 0x3163;
	}

	private static bool IsHangulInitial(int c)
	{
		// Conjoining jamo are accepted as well as compatibility letters; Combine subtracts their
		// block base instead of looking them up.
		if (c >= 0x1100 && c <= 0x1112)
		{
			return true;
		}
		return _modernInitialList.Contains(c);
	}

	private static bool IsHangulMedial(int c)
	{
		if (c >= 0x1161 && c <= 0x1175)
		{
			return true;
		}
		return _modernMedialList.Contains(c);
	}

	private static bool IsHangulFinal(int c)
	{
		if (c >= 0x11A7 && c <= 0x11C2)
		{
			return true;
		}
		return _modernFinalList.Contains(c);
	}

	private static int Combine(int initial, int medial, int final = 0)
	{
		initial = (IsHangulModernJamo(initial)) ? _modernInitialList.IndexOf(initial) : initial - 0x1100;
		medial = (IsHangulModernJamo(medial)) ? _modernMedialList.IndexOf(medial) : medial - 0x1161;
		if (final != 0)
		{
			final = (IsHangulModernJamo(final)) ? _modernFinalList.IndexOf(final) : final - 0x11A7;
		}
		// Standard Hangul composition, where 588 is 21 medials times 28 finals. Example: initial
		// 1, medial 0 and no final give 0xAC00 + 588 = 0xAC4C.
		return 0xAC00 + final + 28 * medial + 588 * initial;
	}

	private static int CombineDouble(int c1, int c2)
	{
		string combine = string.Empty;
		combine += (char)c1;
		combine += (char)c2;

		// Returns 0 for a pair not in the table, which callers treat as no merge.
		if (!_doubleJamo.ContainsKey(combine))
		{
			return 0;
		}
		return _doubleJamo[combine];
	}

	private static int GetNextSymbol(BetterList<UISymbolInfo> symbols, int x)
	{
		// Returns x itself when it is visible, or -1 when no visible symbol remains.
		for (; x < symbols.size; x++)
		{
			if (!symbols[x].IsHidden)
				return x;
		}
		return -1;
	}

	private static bool CheckPair(BetterList<UISymbolInfo> symbols, int x)
	{
		x = GetNextSymbol(symbols, x);
		if (x == -1)
		{
			return false;
		}
		UISymbolInfo c1 = symbols[x];
		x = GetNextSymbol(symbols, x + 1);
		if (x == -1)
		{
			return false;
		}
		UISymbolInfo c2 = symbols[x];
		String combine = String.Empty;
		combine += (char)c1.Character;
		combine += (char)c2.Character;
		// Only checks whether the two letters form a table entry, not what kind of letters they
		// are.
		return _doubleJamo.ContainsKey(combine);
	}

	private static int CheckCombine(BetterList<UISymbolInfo> symbols, int x)
	{
		x = GetNextSymbol(symbols, x);
		if (x == -1)
		{
			return 0;
		}
		UISymbolInfo char1 = symbols[x];
		if (!IsHangulInitial(char1.Character))
		{
			return 0;
		}
		x = GetNextSymbol(symbols, x + 1);
		if (x == -1)
		{
			return 0;
		}
		UISymbolInfo char2 = symbols[x];
		if (!IsHangulMedial(char2.Character))
		{
			return 0;
		}
		x = GetNextSymbol(symbols, x + 1);
		// Initial plus medial at the end of the text is a syllable without a final.
		if (x == -1)
		{
			return 2;
		}
		int originalChar3Index = x;
		UISymbolInfo char3 = symbols[x];
		if (!IsHangulFinal(char3.Character))
		{
			return 2;
		}
		x = GetNextSymbol(symbols, x + 1);
		if (x == -1)
		{
			return 3;
		}
		UISymbolInfo char4 = symbols[x];

		if (!IsHangul(char4.Character))
		{
			return 3;
		}
		// If the would-be final can start the next syllable with char4 as its vowel, it is left
		// for that syllable.
		if (IsHangulInitial(char3.Character) && IsHangulMedial(char4.Character))
		{
			return 2;
		}

		if (!CheckPair(symbols, originalChar3Index))
		{
			return 3;
		}

		// A fused result in the IsHangulDouble set keeps the count at three.
		int doubleFinal = CombineDouble(char3.Character, char4.Character);
		if (IsHangulDouble(doubleFinal))
		{
			return 3;
		}

		x = GetNextSymbol(symbols, x + 1);
		if (x == -1)
		{
			return 4;
		}
		UISymbolInfo char5 = symbols[x];
		if (!IsHangul(char5.Character))
		{
			return 4;
		}
		// The same lookahead one letter further: char4 is needed as the next syllable's initial,
		// so the pair is not fused.
		if (IsHangulInitial(char4.Character) && IsHangulMedial(char5.Character))
		{
			return 3;
		}
		return 4;
	}

	private static void Combine(BetterList<UISymbolInfo> symbols, int x, int count)
	{
		int char1Index = GetNextSymbol(symbols, x);
		UISymbolInfo char1 = symbols[char1Index];
		int char2Index = GetNextSymbol(symbols, char1Index + 1);
		UISymbolInfo char2 = symbols[char2Index];
		int char3Index = GetNextSymbol(symbols, char2Index + 1);
		// For a count of 2 a default symbol is used, whose Character of 0 means no final in
		// Combine; edits to that copy are discarded.
		UISymbolInfo char3 = (count == 3 && char3Index != -1) ? symbols[char3Index] : default(UISymbolInfo);
		// Keeps an original already recorded by an earlier pair merge.
		if (char1.OriginalCharacter == 0)
			char1.OriginalCharacter = char1.Character;

		char1.Character = Combine(
			char1.Character,
			char2.Character,
			char3.Character);

		// Absorbed letters stay in the list but are hidden and excluded from wrapping and
		// selection.
		char2.IsHidden = true;
		char2.CanWrap = false;
		char2.CanSelect = false;

		char3.IsHidden = true;
		char3.CanWrap = false;
		char3.CanSelect = false;

		// UISymbolInfo is a struct, so the edited copies must be stored back.
		symbols[char1Index] = char1;
		symbols[char2Index] = char2;
		if (count == 3 &&
				char3Index != -1)
			symbols[char3Index] = char3;
	}

	private static int CombineDouble(BetterList<UISymbolInfo> symbols, int x)
	{
		int char1Index = GetNextSymbol(symbols, x);
		if (char1Index == -1)
		{
			return x;
		}
		UISymbolInfo char1 = symbols[char1Index];
		int char2Index = GetNextSymbol(symbols, char1Index + 1);
		if (char2Index == -1)
		{
			return x;
		}
		UISymbolInfo char2 = symbols[char2Index];
		int combined = CombineDouble(char1.Character, char2.Character);
		if (combined == 0)
		{
			return x;
		}
		char1.OriginalCharacter = char1.Character;
		char1.Character = combined;

		char2.IsHidden = true;
		char2.CanWrap = false;
		char2.CanSelect = false;
		symbols[char1Index] = char1;
		symbols[char2Index] = char2;

		// x - 1 tells Parse that a merge happened.
		return x - 1;
	}

	private static bool IsHangulDouble(int c)
	{
		switch (c)
		{
			case 0x3143:
			case 0x3146:
			case 0x3132:
			case 0x3138:
			case 0x3149:
				{
					return true;
				}
		}
		return false;
	}

	public static string Decompose(string str)
	{
		PrepareLists();
		StringBuilder builder = new StringBuilder(str.Length);
		for (int i = 0; i < str.Length; i++)
		{
			int c = str[i];
			if (!IsHangulSyllable(c))
			{
				builder.Append((char)c);
				continue;
			}
			// Example: an offset of 1264 from 0xAC00 gives initial 1264 / 588 = 2, medial (1264 /
			// 28) % 21 = 3, final 1264 % 28 = 4.
			int initialIndex = (c - 0xAC00) / 588;
			int medialIndex = ((c - 0xAC00) / 28) % 21;
			int finalIndex = (c - 0xAC00) % 28;

			builder.Append((char)_modernInitialList[initialIndex]);
			builder.Append((char)_modernMedialList[medialIndex]);
			if (finalIndex > 0)
			{
				// From here finalIndex holds the final's compatibility letter code, not its index.
				finalIndex = _modernFinalList[finalIndex];
				if (!IsHangulDouble(finalIndex))
				{
					bool found = false;
					// A compound final is written as its two component letters when the table has
					// it; otherwise the single letter is appended.
					foreach (KeyValuePair<string, char> pair in _doubleJamo)
					{
						if (pair.Value != finalIndex)
						{
							continue;
						}
						builder.Append(pair.Key);
						found = true;
						break;
					}
					if (!found)
					{
						builder.Append((char)finalIndex);
					}
					continue;
				}
				else
				{
					builder.Append((char)finalIndex);
				}
			}
		}
		return builder.ToString();
	}
}
