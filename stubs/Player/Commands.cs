/*
 * Runs text commands against the scene and prints what shows. Run splits a line on spaces and
 * dispatches on its first word; click and set reach a shown Context through Find, by type name and
 * 1-based number among the Shown entries, then call a public parameterless method or set a
 * property from its text, and advance engine time. Shown walks the active objects from each root:
 * a ContextHolder's context leads, followed by its non-null Context-typed properties whose Visible
 * is missing or true. Screen indents each entry two spaces per depth and prints every Property<>
 * whose name ends in Property.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using EZData;
using UnityEngine;
using Zigfrid.EasyDynamicPanels;
using Object = UnityEngine.Object;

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

		/// <summary>
		/// The active scene objects at the top of the scene; then the shown controls, one a line,
		/// indented by depth: the type's short name, then each bindable property as Name=value; then
		/// the sounds that play.
		/// </summary>
		public static string Screen()
		{
			StringBuilder text = new StringBuilder("Objects:");
			foreach (GameObject root in Engine.Roots)
			{
				if (root.activeInHierarchy)
				{
					text.Append(' ').Append(root.name);
				}
			}
			text.AppendLine();
			foreach (KeyValuePair<int, object> shown in Shown())
			{
				text.Append(' ', shown.Key * 2);
				if (shown.Value is GameObject gameObject)
				{
					Animation animation = gameObject.GetComponent<Animation>();
					text.Append(gameObject.name).Append(" Position=").Append(gameObject.transform.position);
					text.AppendLine(animation == null ? "" : " Playing=" + animation.Playing);
					continue;
				}
				text.Append(shown.Value.GetType().Name);
				foreach (PropertyInfo property in shown.Value.GetType().GetProperties())
				{
					if (property.Name.EndsWith("Property") && property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(Property<>))
					{
						object value = property.PropertyType.GetMethod("GetValue").Invoke(property.GetValue(shown.Value), null);
						text.Append(' ').Append(property.Name, 0, property.Name.Length - "Property".Length).Append('=').Append(Show(value));
					}
				}
				text.AppendLine();
			}
			List<string> sounds = new List<string>();
			foreach (GameObject root in Engine.Roots)
			{
				foreach (AudioSource source in root.GetComponentsInChildren<AudioSource>())
				{
					if (source.isPlaying)
					{
						sounds.Add(source.clip.name);
					}
				}
			}
			return text.Append("Sounds playing: ").AppendLine(string.Join(", ", sounds)).ToString();
		}

		/// <summary>
		/// What shows, in screen order with its depth: the contexts bound to the active scene
		/// objects, each followed by its visible sub-contexts (the main screen's panels), and the
		/// active objects that draw or animate (the view's buildings, gate and walkers, the quest button's tween).
		/// </summary>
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
			ContextHolder holder = gameObject.GetComponent<ContextHolder>();
			if (holder != null && holder.Context != null)
			{
				Walk(holder.Context, depth, shown);
				depth++;
			}
			else if (gameObject.GetComponent<Renderer>() != null || gameObject.GetComponent<Animation>() != null || gameObject.GetComponent<TweenPosition>() != null)
			{
				shown.Add(new KeyValuePair<int, object>(depth, gameObject));
			}
			foreach (Transform child in gameObject.transform)
			{
				Walk(child.gameObject, depth, shown);
			}
		}

		private static void Walk(Context context, int depth, List<KeyValuePair<int, object>> shown)
		{
			shown.Add(new KeyValuePair<int, object>(depth, context));
			foreach (PropertyInfo property in context.GetType().GetProperties())
			{
				if (typeof(Context).IsAssignableFrom(property.PropertyType) && !typeof(DynamicControl).IsAssignableFrom(property.PropertyType) && property.GetIndexParameters().Length == 0)
				{
					Context child = (Context)property.GetValue(context);
					PropertyInfo visible = child == null ? null : child.GetType().GetProperty("Visible");
					if (child != null && (visible == null || (bool)visible.GetValue(child)))
					{
						Walk(child, depth + 1, shown);
					}
				}
			}
		}

		private static string Show(object value)
		{
			return value is Object unityObject ? (unityObject ? unityObject.name : "") : Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		private static object Find(string type, int number)
		{
			List<object> found = Shown().ConvertAll(s => s.Value).FindAll(o => o is Context && o.GetType().Name == type);
			if (number < 1 || number > found.Count)
			{
				throw new ArgumentException("no shown " + type + " number " + number);
			}
			return found[number - 1];
		}
	}
}
