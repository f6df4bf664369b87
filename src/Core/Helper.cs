using System;
using System.Collections;
using System.Globalization;
using EZData;
using UnityEngine;

/// <summary>Small shared helpers.</summary>
public static class Helper
{
	/// <summary>Runs the action after the seconds of game time.</summary>
	public static void Wait(float seconds, Action action)
	{
		CoreBase.Instance.StartCoroutine(Later(new WaitForSeconds(seconds), action));
	}

	/// <summary>Runs the action on the next frame.</summary>
	public static void Wait1Frame(Action action)
	{
		CoreBase.Instance.StartCoroutine(Later(null, action));
	}

	/// <summary>Shows the avatar's image in the bound property.</summary>
	public static void LoadUserAvatar(string url, Property<Texture2D> property)
	{
		property.SetValue(string.IsNullOrEmpty(url) ? null : Resources.Load<Texture2D>(url));
	}

	/// <summary>The number with the decimals given and its thousands parted by the separator, e.g. 1200 as "1,200"; forceSign puts "+" before a positive one.</summary>
	public static string FormatNumberWithSeparator(double value, int decimals = 0, string separator = ",", bool forceSign = false)
	{
		NumberFormatInfo format = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
		format.NumberGroupSeparator = separator;
		string text = value.ToString("N" + decimals, format);
		return forceSign && value > 0 ? "+" + text : text;
	}

	private static IEnumerator Later(YieldInstruction wait, Action action)
	{
		yield return wait;
		action();
	}
}
