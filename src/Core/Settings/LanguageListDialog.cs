/*
 * Lists every language table under the Resources "Language" folder, one LanguageListItem each,
 * with a localised name for known codes. The background and the spacing around the scroll are
 * virtual hooks for subclasses.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>Lists the shipped languages; choosing one loads its table.</summary>
public class LanguageListDialog : DialogControl
{
	/// <summary>
	/// The names are lambdas, so each is read in the current language when the dialog is built.
	/// </summary>
	private static readonly Dictionary<string, Func<string>> _names = new Dictionary<string, Func<string>>
	{
		{ "en", () => Language.Settings_Dialog.English },
		{ "ru", () => Language.Settings_Dialog.Russian },
		{ "it", () => Language.Settings_Dialog.Italian },
		{ "es", () => Language.Settings_Dialog.Spanish },
		{ "ko", () => Language.Settings_Dialog.Korean },
		{ "tr", () => Language.Settings_Dialog.Turkish },
		{ "de", () => Language.Settings_Dialog.German },
		{ "ja", () => Language.Settings_Dialog.Japanish },
		{ "fr", () => Language.Settings_Dialog.French }
	};

	public LanguageListDialog()
		: base("LanguageListDialog")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.Settings_Dialog.ChangeLanguage_WinName;
		DynamicControl background = CreateBackground();
		DynamicControl scroll = background.AddChild(new DynamicControl("ScrollList") { RequireContextBinding = false });
		ScrollTopSpacing(scroll);
		foreach (TextAsset table in Resources.LoadAll<TextAsset>("Language"))
		{
			Func<string> name;
			// A code missing from the map shows the table's own name, e.g. a table "xx" shows
			// "xx".
			scroll.AddChild(new LanguageListItem(table.name, _names.TryGetValue(table.name, out name) ? name() : table.name));
		}
		ScrollBottomSpacing(scroll);
	}

	protected virtual DynamicControl CreateBackground()
	{
		return AddChild<BackgroundControl>();
	}

	/// <summary>
	/// Both spacing hooks do nothing here.
	/// </summary>
	protected virtual void ScrollTopSpacing(DynamicControl control)
	{
	}

	protected virtual void ScrollBottomSpacing(DynamicControl control)
	{
	}
}
