using System;
using System.Collections;
using System.Globalization;
using System.Text.RegularExpressions;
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

	/// <summary>The time as days, hours, minutes and seconds with their captions, parted by the separator; zero parts left out.</summary>
	public static string SecondsToString(this double seconds, string separator = " ")
	{
		TimeSpan time = TimeSpan.FromSeconds(Math.Max(0, Math.Round(seconds)));
		string[] parts =
		{
			time.Days > 0 ? time.Days + Language.Common.Timer_Day : null,
			time.Hours > 0 ? time.Hours + Language.Common.Timer_Hour : null,
			time.Minutes > 0 ? time.Minutes + Language.Common.Timer_Minute : null,
			time.Seconds > 0 || time.TotalSeconds < 1 ? time.Seconds + Language.Common.Timer_Second : null
		};
		return string.Join(separator, Array.FindAll(parts, p => p != null));
	}

	/// <summary>Runs the action after the frames.</summary>
	public static void WaitFrame(int frames, Action action)
	{
		CoreBase.Instance.StartCoroutine(LaterFrames(frames, action));
	}

	/// <summary>An award as shown, signed and parted by thousands, e.g. "+1,200".</summary>
	public static string FormatAwardValueWithSeparator(double value)
	{
		return FormatNumberWithSeparator(value, 0, ",", true);
	}

	private static IEnumerator LaterFrames(int frames, Action action)
	{
		for (int i = 0; i < frames; i++)
		{
			yield return null;
		}
		action();
	}

	/// <summary>The chat text with each map position "X:n Y:n" in it made a link to the place.</summary>
	public static string ParseChatPositions(string text)
	{
		return Regex.Replace(text ?? "", @"\bX:(\d+) Y:(\d+)\b", "[url=$1:$2][u]$0[/u][/url]");
	}

	private static IEnumerator Later(YieldInstruction wait, Action action)
	{
		yield return wait;
		action();
	}
}
