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
		Type requestedType = typeof(T);
		string typeName = requestedType.Name;
		if (requestedType.IsInterface && typeName.StartsWith("I"))
		{
			typeName = typeName.Substring(1);
		}
		Type veltelixType;
		if (_veltelixTypes.TryGetValue(typeName, out veltelixType))
		{
			// A Veltelix class with the same name that does not implement T is ignored, and
			// control falls through to the container resolve below.
			if (typeof(T).IsAssignableFrom(veltelixType))
			{
				T instance = (T)SimpleIoC.Container.CreateInstance(veltelixType, parameters);
				if (instance != null)
				{
					return instance;
				}
				throw new Exception($"Type {veltelixType.FullName} doesn't have appropriate constructor");
			}
		}
		else if (!requestedType.IsInterface && !requestedType.IsAbstract)
		{
			T instance = (T)SimpleIoC.Container.CreateInstance(requestedType, parameters);
			if (instance != null)
			{
				return instance;
			}
		}
		T resolved = SimpleIoC.Container.Default.Resolve<T>(parameters);
		if (resolved == null)
		{
			CoreBase.LogWarning("Type '{0}' doesn't have implementation", typeof(T).ToString());
			// Interfaces cannot be instantiated directly, so they end here with null after the
			// warning.
			if (requestedType.IsInterface)
			{
				return null;
			}
		}
		if (resolved == null)
		{
			resolved = (T)SimpleIoC.Container.CreateInstance(typeof(T), parameters);
		}
		return resolved;
	}

	/// <summary>
	/// Unlike Resolve, the interface name is not stripped, and interfaces skip the Veltelix lookup
	/// entirely.
	/// </summary>
	public static Type ResolveType<T>() where T : class
	{
		Setup();
		Type requestedType = typeof(T);
		string name = requestedType.Name;
		if (!requestedType.IsInterface && _veltelixTypes.TryGetValue(name, out Type veltelixType) && typeof(T).IsAssignableFrom(veltelixType))
		{
			return veltelixType;
		}
		Type type = SimpleIoC.Container.Default.ResolveType<T>();
		if (!requestedType.IsInterface && type == null)
		{
			type = requestedType;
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
		Assembly assembly = Assembly.GetAssembly(typeof(Core));
		// Only the assembly that holds Core is scanned. If two Veltelix types share a short name,
		// the one enumerated last wins.
		foreach (Type type in assembly.GetTypes())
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
		SimpleIoC.Container container = SimpleIoC.Container.Default;
		container.Register<IAllianceListBox, HorizontalListBox>();
		container.Register<IColorsHelper, ColorsHelper>();
	}
}
