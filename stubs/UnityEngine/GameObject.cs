using System;
using System.Collections.Generic;
using System.Reflection;

// Stand-in for the Unity engine: a scene object holding components.
namespace UnityEngine
{
	public class GameObject : Object
	{
		private readonly List<Component> _components = new List<Component>();

		private bool _active = true;

		public GameObject()
			: this("New Game Object")
		{
		}

		public GameObject(string name, params Type[] components)
			: this(name, true)
		{
			foreach (Type type in components)
			{
				AddComponent(type);
			}
		}

		/// <summary>A scene object, or a prefab: an asset outside the scene that Instantiate copies.</summary>
		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			tag = "Untagged";
			transform = (Transform)AddComponent(typeof(Transform));
			if (inScene)
			{
				Engine.Objects.Add(this);
			}
			IsPrefab = !inScene;
		}

		internal bool IsPrefab { get; }

		public string tag { get; set; }

		public Transform transform { get; }

		public GameObject gameObject
		{
			get { return this; }
		}

		public bool activeSelf
		{
			get { return _active; }
		}

		public bool activeInHierarchy
		{
			get { return _active && !Destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			bool was = activeInHierarchy;
			_active = value;
			if (!was && activeInHierarchy)
			{
				Enable();
			}
			else if (was && !activeInHierarchy)
			{
				Disable();
			}
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type componentType)
		{
			Component component = (Component)Activator.CreateInstance(componentType, true);
			component.gameObject = this;
			_components.Add(component);
			if (component is MonoBehaviour behaviour && activeInHierarchy && !IsPrefab)
			{
				Awake(behaviour);
				Engine.Call(behaviour, "OnEnable");
			}
			return component;
		}

		public T GetComponent<T>() where T : class
		{
			return GetComponent(typeof(T)) as T;
		}

		public Component GetComponent(Type type)
		{
			return _components.Find(c => type.IsInstanceOfType(c));
		}

		public T[] GetComponents<T>() where T : class
		{
			return _components.FindAll(c => c is T).ConvertAll(c => c as T).ToArray();
		}

		public T GetComponentInChildren<T>() where T : class
		{
			// Searches inactive objects too; Unity's version returns only components on active
			// objects.
			T own = GetComponent<T>();
			if (own != null)
			{
				return own;
			}
			foreach (Transform child in transform)
			{
				T found = child.gameObject.GetComponentInChildren<T>();
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive = false) where T : class
		{
			List<T> found = new List<T>();
			if (includeInactive || activeInHierarchy)
			{
				found.AddRange(GetComponents<T>());
				foreach (Transform child in transform)
				{
					found.AddRange(child.gameObject.GetComponentsInChildren<T>(includeInactive));
				}
			}
			return found.ToArray();
		}

		/// <summary>Calls the method of that name on every component that has one.</summary>
		public void SendMessage(string methodName, object value = null)
		{
			bool received = false;
			foreach (Component component in _components.ToArray())
			{
				foreach (MethodInfo method in component.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				{
					int count = method.GetParameters().Length;
					if (method.Name == methodName && (count == 0 || (count == 1 && value != null)))
					{
						method.Invoke(component, count == 0 ? null : new object[] { value });
						received = true;
						break;
					}
				}
			}
			if (!received)
			{
				Debug.LogError("SendMessage " + methodName + " has no receiver on " + name);
			}
		}

		public static GameObject Find(string name)
		{
			// Exact name only here; Unity also accepts a path with slashes to walk the hierarchy.
			return Engine.Objects.Find(o => o.name == name && o.activeInHierarchy);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			// An undefined tag gives null here, unlike Unity, which throws.
			return Engine.Objects.Find(o => o.tag == tag && o.activeInHierarchy);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.Objects.FindAll(o => o.tag == tag && o.activeInHierarchy).ToArray();
		}

		/// <summary>A scene copy of the object, its components with their public fields, and its children.</summary>
		internal GameObject Copy(Transform parent)
		{
			GameObject copy = new GameObject(name, true);
			copy.tag = tag;
			copy._active = _active;
			copy.transform.parent = parent;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localScale = transform.localScale;
			foreach (Component component in _components)
			{
				if (component is Transform)
				{
					continue;
				}
				Component added = (Component)Activator.CreateInstance(component.GetType(), true);
				added.gameObject = copy;
				// Only public fields are copied, and reference values such as lists stay shared
				// with the original; Unity also copies serialized private fields, clones
				// serialized collections, and points references to objects inside the copied
				// hierarchy at their copies.
				for (Type type = component.GetType(); type != typeof(Component); type = type.BaseType)
				{
					foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
					{
						if (!field.IsInitOnly)
						{
							field.SetValue(added, field.GetValue(component));
						}
					}
				}
				copy._components.Add(added);
			}
			foreach (Transform child in transform)
			{
				child.gameObject.Copy(copy.transform);
			}
			if (copy.activeInHierarchy)
			{
				copy.Enable();
			}
			return copy;
		}

		internal IEnumerable<Component> Components
		{
			get { return _components.ToArray(); }
		}

		internal void RemoveComponent(Component component)
		{
			_components.Remove(component);
			if (component is MonoBehaviour behaviour)
			{
				Engine.StopCoroutines(behaviour);
				// OnDisable is never called before OnDestroy here, and OnDestroy runs even if the
				// object was never active; Unity calls OnDisable first on an enabled behaviour,
				// and OnDestroy only where the object had been active.
				Engine.Call(behaviour, "OnDestroy");
			}
		}

		internal void DestroyObject()
		{
			foreach (Transform child in transform)
			{
				Destroy(child.gameObject);
			}
			foreach (Component component in _components.ToArray())
			{
				RemoveComponent(component);
				component.Destroyed = true;
			}
			transform.SetParent(null);
			Engine.Objects.Remove(this);
		}

		/// <summary>Awake where not yet run, then OnEnable, here and in the active children.</summary>
		private void Enable()
		{
			foreach (Component component in _components.ToArray())
			{
				if (component is MonoBehaviour behaviour)
				{
					Awake(behaviour);
					Engine.Call(behaviour, "OnEnable");
				}
			}
			foreach (Transform child in transform)
			{
				if (child.gameObject.activeSelf)
				{
					child.gameObject.Enable();
				}
			}
		}

		private void Disable()
		{
			foreach (Component component in _components.ToArray())
			{
				if (component is MonoBehaviour behaviour)
				{
					Engine.Call(behaviour, "OnDisable");
				}
			}
			foreach (Transform child in transform)
			{
				if (child.gameObject.activeSelf)
				{
					child.gameObject.Disable();
				}
			}
		}

		private static void Awake(MonoBehaviour behaviour)
		{
			if (!behaviour.Awoken)
			{
				behaviour.Awoken = true;
				Engine.Call(behaviour, "Awake");
			}
		}
	}
}
