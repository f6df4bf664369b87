/*
 * Tests of Hangul handling in labels: separately typed jamo are composed into syllables when
 * shown, Latin text passes through unchanged, and `Decompose` splits syllables back into jamo.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
	public class HangulTests
	{
		private static string Show(string text)
		{
			// The composition is read from `processedText`, the text the label actually renders,
			// not from `text`.
			UILabelEx label = new GameObject("Label").AddComponent<UILabelEx>();
			label.text = text;
			return label.processedText;
		}

		[Fact]
		public void JamoTypedOneByOneShowAsSyllables()
		{
			Assert.Equal("한", Show("ㅎㅏㄴ"));
			Assert.Equal("닭", Show("ㄷㅏㄹㄱ"));
			Assert.Equal("하나", Show("ㅎㅏㄴㅏ"));
			Assert.Equal("ok 1", Show("ok 1"));
		}

		[Fact]
		public void DecomposeSplitsSyllablesIntoJamo()
		{
			Assert.Equal("ㅎㅏㄴ", UIStringHangul.Decompose("한"));
			Assert.Equal("ㄷㅏㄹㄱ", UIStringHangul.Decompose("닭"));
		}
	}
}
