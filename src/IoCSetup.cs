using System;
using System.Collections.Generic;
using System.Reflection;
using Veltelix;
using SimpleIoC;
using UnityEngine;

public class IoCSetup
{
	private static readonly Dictionary<string, Type> _veltelixTypes = new Dictionary<string, Type>();

	/// <summary>
	/// Creates T by type name. An interface's leading "I" is dropped, so IFoo is looked up as the
	/// Veltelix class Foo. If that is missing or not assignable, it falls back to the container,
	/// then to a direct instance.
	/// </summary>
	public static T Resolve<T>(params object[] parameters) where T : class
	{
		Setup();
		// When a caller passes a literal null, params binds it as the array itself. Here it
		// becomes one null argument for the constructor.
		if (parameters == null)
		{
			parameters = new object[1];
		}
		Type typeFromHandle = typeof(T);
		string text = typeFromHandle.Name;
		if (typeFromHandle.IsInterface && text.StartsWith("I"))
		{
			text = text.Substring(1);
		}
		Type value;
		if (_veltelixTypes.TryGetValue(text, out value))
		{
			// A Veltelix class with the same name that does not implement T is ignored, and
			// control falls through to the container resolve below.
			if (typeof(T).IsAssignableFrom(value))
			{
				T val = (T)SimpleIoC.Container.CreateInstance(value, parameters);
				if (val != null)
				{
					return val;
				}
				throw new Exception($"Type {value.FullName} doesn't have appropriate constructor");
			}
		}
		else if (!typeFromHandle.IsInterface && !typeFromHandle.IsAbstract)
		{
			T val2 = (T)SimpleIoC.Container.CreateInstance(typeFromHandle, parameters);
			if (val2 != null)
			{
				return val2;
			}
		}
		T val3 = SimpleIoC.Container.Default.Resolve<T>(parameters);
		if (val3 == null)
		{
			CoreBase.LogWarning("Type '{0}' doesn't have implementation", new object[1]
			{
				typeof(T).ToString()
			});
			// Interfaces cannot be instantiated directly, so they end here with null after the
			// warning.
			if (typeFromHandle.IsInterface)
			{
				return null;
			}
		}
		if (val3 == null)
		{
			val3 = (T)SimpleIoC.Container.CreateInstance(typeof(T), parameters);
		}
		return val3;
	}

	/// <summary>
	/// Unlike Resolve, the interface name is not stripped, and interfaces skip the Veltelix lookup
	/// entirely.
	/// </summary>
	public static Type ResolveType<T>() where T : class
	{
		Setup();
		Type typeFromHandle = typeof(T);
		string name = typeFromHandle.Name;
		if (!typeFromHandle.IsInterface && _veltelixTypes.TryGetValue(name, out Type value) && typeof(T).IsAssignableFrom(value))
		{
			return value;
		}
		Type type = SimpleIoC.Container.Default.ResolveType<T>();
		if (!typeFromHandle.IsInterface && type == null)
		{
			type = typeFromHandle;
		}
		return type;
	}

	private static bool _inited = false;
	/// <summary>
	/// Runs once. Later calls return at once, so types loaded after the first call are never
	/// indexed.
	/// </summary>
	public static void Setup()
	{
		if (_inited)
				return;
		_inited = true;

		PrepareTypeList();
		SetupDynamicControls();
	}
	private static void PrepareTypeList()
	{
		Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
		Assembly assembly = Assembly.GetAssembly(typeof(Core));
		// Only the assembly that holds Core is scanned. If two Veltelix types share a short name,
		// the one enumerated last wins.
		Type[] types = assembly.GetTypes();
		Type[] array = types;
		foreach (Type type in array)
		{
			if (type.Namespace != "Veltelix")
						{
				continue;
			}
			_veltelixTypes[type.Name] = type;
		}
	}

	private static void SetupDynamicControls()
	{
		SimpleIoC.Container @default = SimpleIoC.Container.Default;
		@default.Register<IAllianceListBox, HorizontalListBox>();
		@default.Register<IColorsHelper, ColorsHelper>();
	}
}
