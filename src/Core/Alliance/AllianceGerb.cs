using DictionaryInfo;

/// <summary>
/// An alliance's crest as its text keeps it: the indexes of its icon, form and colour and a fourth
/// field, separated by ';'; an index is its dictionary key less one.
/// </summary>
public static class AllianceGerb
{
	/// <summary>The text of the crest of the indexes.</summary>
	public static string Make(int icon, int form, int color)
	{
		return icon + ";" + form + ";" + color + ";0";
	}

	/// <summary>The indexes of the crest: icon, form, colour; 0 where the text has none.</summary>
	public static int[] Parse(string gerb)
	{
		int[] indexes = new int[3];
		string[] fields = (gerb ?? "").Split(';');
		for (int i = 0; i < indexes.Length && i < fields.Length; i++)
		{
			int.TryParse(fields[i], out indexes[i]);
		}
		return indexes;
	}

	/// <summary>The asset of the crest's icon, or null where the dictionary has none.</summary>
	public static string IconAsset(string gerb)
	{
		AllianceCrest icon;
		return CoreBase.Game.Dictionary.AllianceCrestsIcons.TryGetValue(Parse(gerb)[0] + 1, out icon) ? icon.AssetId : null;
	}

	/// <summary>The asset of the crest's form in its colour, or null where the dictionary has none.</summary>
	public static string FormAsset(string gerb)
	{
		int[] indexes = Parse(gerb);
		AllianceCrestColor color;
		AllianceCrest form;
		if (CoreBase.Game.Dictionary.AllianceCrestsColors.TryGetValue(indexes[2] + 1, out color) && color.Forms.TryGetValue(indexes[1] + 1, out form))
		{
			return form.AssetId;
		}
		return null;
	}
}
