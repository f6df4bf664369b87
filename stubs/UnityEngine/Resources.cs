using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Newtonsoft.Json.Linq;

// Stand-in for the Unity engine: assets loaded by path from the resources folder the Player sets.
// Art, sound and scenes are not shipped: any other asset is a blank placeholder named by its path,
// and a prefab is read from its plain description in a .json file, or is a blank object.
namespace UnityEngine
{
	public static class Resources
	{
		/// <summary>The folder the paths are read from (no Unity API: the Player sets it).</summary>
		public static string Folder { get; set; }

		public static T Load<T>(string path) where T : Object
		{
			if (typeof(T) == typeof(TextAsset))
			{
				foreach (string extension in new[] { ".json", ".txt", ".bytes" })
				{
					string file = Path.Combine(Folder, path + extension);
					if (File.Exists(file))
					{
						return new TextAsset(File.ReadAllText(file)) { name = Path.GetFileName(path) } as T;
					}
				}
			}
			if (typeof(T) == typeof(GameObject))
			{
				string file = Path.Combine(Folder, path + ".json");
				return Prefab(Path.GetFileName(path), File.Exists(file) ? JObject.Parse(File.ReadAllText(file)) : new JObject()) as T;
			}
			if (typeof(T) == typeof(TextAsset))
			{
				return null;
			}
			T placeholder = (T)Activator.CreateInstance(typeof(T), true);
			placeholder.name = Path.GetFileName(path);
			return placeholder;
		}

		/// <summary>Loads as Load does; the request is done on the next frame.</summary>
		public static ResourceRequest LoadAsync<T>(string path) where T : Object
		{
			ResourceRequest request = new ResourceRequest { asset = Load<T>(path) };
			Engine.Complete(request);
			return request;
		}

		public static AsyncOperation UnloadUnusedAssets()
		{
			AsyncOperation operation = new AsyncOperation();
			Engine.Complete(operation);
			return operation;
		}

		public static void UnloadAsset(Object assetToUnload)
		{
		}

		/// <summary>
		/// A prefab from its description: {"components": [type names], "children": [{"name": ..., ...}]}.
		/// </summary>
		private static GameObject Prefab(string name, JObject description)
		{
			GameObject prefab = new GameObject(name, false);
			foreach (JToken component in description["components"] ?? new JArray())
			{
				prefab.AddComponent(FindType((string)component));
			}
			foreach (JObject child in description["children"] ?? new JArray())
			{
				Prefab((string)child["name"], child).transform.parent = prefab.transform;
			}
			return prefab;
		}

		private static Type FindType(string name)
		{
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				foreach (Type type in assembly.GetTypes())
				{
					if (type.Name == name && typeof(Component).IsAssignableFrom(type))
					{
						return type;
					}
				}
			}
			throw new ArgumentException("No component type " + name);
		}

		/// <summary>The text assets in the folder at the path, by file name.</summary>
		public static T[] LoadAll<T>(string path) where T : Object
		{
			List<T> assets = new List<T>();
			string folder = Path.Combine(Folder, path);
			if (typeof(T) == typeof(TextAsset) && Directory.Exists(folder))
			{
				string[] files = Directory.GetFiles(folder);
				Array.Sort(files);
				foreach (string file in files)
				{
					assets.Add(new TextAsset(File.ReadAllText(file)) { name = Path.GetFileNameWithoutExtension(file) } as T);
				}
			}
			return assets.ToArray();
		}
	}
}
