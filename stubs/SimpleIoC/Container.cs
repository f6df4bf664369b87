using System;
using System.Collections.Generic;
using System.Reflection;

// Stand-in for the SimpleIoC library: a container of interface-to-class registrations that creates
// instances through the constructor that fits the arguments given.
namespace SimpleIoC
{
	public class Container
	{
		private readonly Dictionary<Type, Type> _registrations = new Dictionary<Type, Type>();

		public static Container Default { get; } = new Container();

		public void Register<TInterface, TImplementation>() where TImplementation : TInterface
		{
			_registrations[typeof(TInterface)] = typeof(TImplementation);
		}

		public Type ResolveType<T>()
		{
			Type type;
			return _registrations.TryGetValue(typeof(T), out type) ? type : null;
		}

		/// <summary>An instance of the class registered for T, or null when none is.</summary>
		public T Resolve<T>(params object[] parameters) where T : class
		{
			Type type = ResolveType<T>();
			return type == null ? null : (T)CreateInstance(type, parameters);
		}

		/// <summary>
		/// Calls the first constructor whose parameters take the arguments, missing trailing ones
		/// taking their defaults; null when none fits.
		/// </summary>
		public static object CreateInstance(Type type, params object[] parameters)
		{
			parameters = parameters ?? new object[0];
			foreach (ConstructorInfo constructor in type.GetConstructors())
			{
				object[] arguments = Fit(constructor.GetParameters(), parameters);
				if (arguments != null)
				{
					return constructor.Invoke(arguments);
				}
			}
			return null;
		}

		private static object[] Fit(ParameterInfo[] formal, object[] given)
		{
			if (given.Length > formal.Length)
			{
				return null;
			}
			object[] arguments = new object[formal.Length];
			for (int i = 0; i < formal.Length; i++)
			{
				Type type = formal[i].ParameterType;
				if (i < given.Length)
				{
					if (given[i] == null ? type.IsValueType && Nullable.GetUnderlyingType(type) == null : !type.IsInstanceOfType(given[i]))
					{
						return null;
					}
					arguments[i] = given[i];
				}
				else if (formal[i].HasDefaultValue)
				{
					arguments[i] = formal[i].DefaultValue;
				}
				else
				{
					return null;
				}
			}
			return arguments;
		}
	}
}
