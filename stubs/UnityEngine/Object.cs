// Stand-in for the Unity engine: the base of scene objects and components.
namespace UnityEngine
{
	public class Object
	{
		private string _name;

		internal bool Destroyed { get; set; }

		public virtual string name
		{
			get { return _name; }
			set { _name = value; }
		}

		public static implicit operator bool(Object obj)
		{
			return !ReferenceEquals(obj, null) && !obj.Destroyed;
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = !a;
			bool bNull = !b;
			if (aNull || bNull)
			{
				return aNull && bNull;
			}
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return ReferenceEquals(this, other);
		}

		public override int GetHashCode()
		{
			return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
		}

		public override string ToString()
		{
			return name + " (" + GetType().Name + ")";
		}

		public static Object Instantiate(Object original)
		{
			return ((GameObject)original).Copy(null);
		}

		/// <summary>
		/// Destroys at once here; Unity defers destruction until after the current Update loop.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (!obj)
			{
				return;
			}
			if (obj is GameObject gameObject)
			{
				gameObject.DestroyObject();
			}
			else if (obj is Component component)
			{
				component.gameObject.RemoveComponent(component);
			}
			obj.Destroyed = true;
		}
	}
}
