using System;
using System.Collections;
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

	private static IEnumerator Later(YieldInstruction wait, Action action)
	{
		yield return wait;
		action();
	}
}
