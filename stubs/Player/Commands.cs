using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using UnityEngine;

// Part of the Player, the stand-in for the engine's player: the commands read from standard input.
namespace Player
{
	public static class Commands
	{
		/// <summary>Runs one command line and returns what it prints.</summary>
		public static string Run(string line)
		{
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			switch (words[0])
			{
				case "wait":
					Engine.Run(float.Parse(words[1], CultureInfo.InvariantCulture));
					return "";
				case "screen":
					return Screen();
				case "click":
					object control = Find(words[1], words.Length > 3 ? int.Parse(words[3]) : 1);
					control.GetType().GetMethod(words[2], BindingFlags.Instance | BindingFlags.Public, null, Type.EmptyTypes, null).Invoke(control, null);
					Engine.Run(Program.ClickSeconds);
					return "";
				case "set":
					object target = Find(words[1], words.Length > 4 ? int.Parse(words[4]) : 1);
					PropertyInfo property = target.GetType().GetProperty(words[2]);
					property.SetValue(target, Convert.ChangeType(words[3], property.PropertyType, CultureInfo.InvariantCulture));
					Engine.Run(Engine.FrameStep);
					return "";
				case "send":
					GameObject gameObject = GameObject.Find(words[1]);
					if (!gameObject)
					{
						return "no object " + words[1] + "\n";
					}
					gameObject.SendMessage(words[2]);
					Engine.Run(Program.ClickSeconds);
					return "";
				default:
					return "unknown command: " + words[0] + "\n";
			}
		}

		/// <summary>The shown scene objects, one a line, indented by depth.</summary>
		public static string Screen()
		{
			StringBuilder text = new StringBuilder();
			foreach (KeyValuePair<int, object> shown in Shown())
			{
				if (shown.Value is GameObject gameObject)
				{
					text.Append(' ', shown.Key * 2).AppendLine(gameObject.name);
				}
			}
			return text.ToString();
		}

		/// <summary>Every active object and its components, in scene order, with their depth.</summary>
		public static List<KeyValuePair<int, object>> Shown()
		{
			List<KeyValuePair<int, object>> shown = new List<KeyValuePair<int, object>>();
			foreach (GameObject root in Engine.Roots)
			{
				Walk(root, 0, shown);
			}
			return shown;
		}

		private static void Walk(GameObject gameObject, int depth, List<KeyValuePair<int, object>> shown)
		{
			if (!gameObject.activeInHierarchy)
			{
				return;
			}
			shown.Add(new KeyValuePair<int, object>(depth, gameObject));
			foreach (MonoBehaviour behaviour in gameObject.GetComponents<MonoBehaviour>())
			{
				shown.Add(new KeyValuePair<int, object>(depth + 1, behaviour));
			}
			foreach (Transform child in gameObject.transform)
			{
				Walk(child.gameObject, depth + 1, shown);
			}
		}

		private static object Find(string type, int number)
		{
			List<object> found = Shown().ConvertAll(s => s.Value).FindAll(o => o.GetType().Name == type);
			if (number < 1 || number > found.Count)
			{
				throw new ArgumentException("no shown " + type + " number " + number);
			}
			return found[number - 1];
		}
	}
}
