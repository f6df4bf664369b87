using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

// Stand-in for the Unity engine's player loop (no Unity API): the scene's objects, the scenes it
// can load, and the frames that the Player and the tests run.
namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>
		/// Game time advances by this fixed step per frame, where Unity measures real elapsed time.
		/// </summary>
		public const float FrameStep = 0.05f;

		internal static readonly List<GameObject> Objects = new List<GameObject>();

		private static readonly List<Coroutine> _coroutines = new List<Coroutine>();

		private static readonly List<KeyValuePair<string, AsyncOperation>> _loads = new List<KeyValuePair<string, AsyncOperation>>();

		/// <summary>What each scene holds, by name: the Player registers the scenes it knows.</summary>
		public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();

		public static IEnumerable<GameObject> Roots
		{
			get { return Objects.FindAll(o => o.transform.parent == null); }
		}

		public static void Reset()
		{
			foreach (GameObject gameObject in Objects.ToArray())
			{
				Object.Destroy(gameObject);
			}
			Objects.Clear();
			_coroutines.Clear();
			_loads.Clear();
			Scenes.Clear();
			Time.time = 0f;
			Time.frameCount = 0;
		}

		/// <summary>Runs frames until the given seconds of game time have passed.</summary>
		public static void Run(float seconds)
		{
			for (int i = 0; i < Math.Max(1, (int)Math.Round(seconds / FrameStep)); i++)
			{
				Frame();
			}
		}

		/// <summary>One frame: pending loads, Start and Update, then the coroutines.</summary>
		public static void Frame()
		{
			foreach (KeyValuePair<string, AsyncOperation> load in _loads.ToArray())
			{
				_loads.Remove(load);
				Action build;
				if (load.Key != null && Scenes.TryGetValue(load.Key, out build))
				{
					build();
				}
				else if (load.Key != null)
				{
					Debug.LogError("Scene '" + load.Key + "' couldn't be loaded");
				}
				load.Value.isDone = true;
			}
			List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
			foreach (GameObject gameObject in Objects.ToArray())
			{
				foreach (Component component in gameObject.Components)
				{
					if (component is MonoBehaviour behaviour && behaviour.isActiveAndEnabled)
					{
						behaviours.Add(behaviour);
					}
				}
			}
			foreach (MonoBehaviour behaviour in behaviours)
			{
				if (!behaviour.Started && behaviour)
				{
					behaviour.Started = true;
					Call(behaviour, "Start");
				}
			}
			foreach (MonoBehaviour behaviour in behaviours)
			{
				if (behaviour && behaviour.isActiveAndEnabled)
				{
					Call(behaviour, "Update");
				}
			}
			foreach (Coroutine coroutine in _coroutines.ToArray())
			{
				if (Ready(coroutine))
				{
					Step(coroutine);
				}
			}
			_coroutines.RemoveAll(c => c.Done);
			Time.time += FrameStep;
			Time.frameCount++;
		}

		internal static AsyncOperation LoadScene(string name)
		{
			AsyncOperation operation = new AsyncOperation();
			_loads.Add(new KeyValuePair<string, AsyncOperation>(name, operation));
			return operation;
		}

		/// <summary>Marks an operation done at the start of the next frame.</summary>
		internal static void Complete(AsyncOperation operation)
		{
			_loads.Add(new KeyValuePair<string, AsyncOperation>(null, operation));
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine(owner, routine);
			_coroutines.Add(coroutine);
			Step(coroutine);
			return coroutine;
		}

		internal static void StopCoroutine(Coroutine coroutine)
		{
			coroutine.Done = true;
		}

		internal static void StopCoroutines(MonoBehaviour owner)
		{
			foreach (Coroutine coroutine in _coroutines.FindAll(c => c.Owner == (object)owner))
			{
				coroutine.Done = true;
			}
		}

		/// <summary>Calls a message method (Awake, Start, Update, ...) when the type has one.</summary>
		internal static void Call(MonoBehaviour behaviour, string message)
		{
			MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (method == null)
			{
				return;
			}
			object result = method.Invoke(behaviour, null);
			// Any message returning an IEnumerator becomes a coroutine here; Unity allows this for
			// Start but not for Awake or Update.
			if (result is IEnumerator routine)
			{
				StartCoroutine(behaviour, routine);
			}
		}

		private static bool Ready(Coroutine coroutine)
		{
			if (coroutine.Done || coroutine.SteppedFrame == Time.frameCount)
			{
				return false;
			}
			if (!coroutine.Owner || !coroutine.Owner.gameObject.activeInHierarchy)
			{
				coroutine.Done = true;
				return false;
			}
			switch (coroutine.Waiting)
			{
				case WaitForSeconds _:
					return Time.time >= coroutine.WaitUntil;
				case AsyncOperation operation:
					return operation.isDone;
				case Coroutine other:
					return other.Done;
				default:
					return true;
			}
		}

		private static void Step(Coroutine coroutine)
		{
			coroutine.Waiting = null;
			coroutine.SteppedFrame = Time.frameCount;
			while (coroutine.Routines.Count > 0)
			{
				IEnumerator routine = coroutine.Routines.Peek();
				if (!routine.MoveNext())
				{
					coroutine.Routines.Pop();
					continue;
				}
				if (routine.Current is IEnumerator nested)
				{
					coroutine.Routines.Push(nested);
					continue;
				}
				coroutine.Waiting = routine.Current;
				if (routine.Current is WaitForSeconds wait)
				{
					coroutine.WaitUntil = Time.time + wait.Seconds;
				}
				return;
			}
			coroutine.Done = true;
		}
	}
}
