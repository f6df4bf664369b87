using System.Collections;
using System.Collections.Generic;

// Stand-in for the Unity engine: the place of an object in the scene's tree.
namespace UnityEngine
{
	public class Transform : Component, IEnumerable
	{
		private readonly List<Transform> _children = new List<Transform>();

		private Transform _parent;

		public Transform parent
		{
			get { return _parent; }
			set { SetParent(value); }
		}

		public Vector3 localPosition { get; set; }

		public Vector3 localScale { get; set; } = Vector3.one;

		/// <summary>The world position: the local positions of the object and its parents added.</summary>
		public Vector3 position
		{
			get
			{
				Vector3 local = localPosition;
				if (_parent == null)
				{
					return local;
				}
				Vector3 origin = _parent.position;
				return new Vector3(origin.x + local.x, origin.y + local.y, origin.z + local.z);
			}
			set
			{
				Vector3 origin = _parent == null ? Vector3.zero : _parent.position;
				localPosition = new Vector3(value.x - origin.x, value.y - origin.y, value.z - origin.z);
			}
		}

		public Vector3 lossyScale
		{
			get
			{
				Vector3 scale = _parent == null ? Vector3.one : _parent.lossyScale;
				return new Vector3(scale.x * localScale.x, scale.y * localScale.y, scale.z * localScale.z);
			}
		}

		/// <summary>Turns toward the target: the stand-in keeps no rotation.</summary>
		public void LookAt(Transform target)
		{
		}

		public int childCount
		{
			get { return _children.Count; }
		}

		public void SetParent(Transform value)
		{
			if (_parent != null)
			{
				_parent._children.Remove(this);
			}
			_parent = value;
			if (value != null)
			{
				value._children.Add(this);
			}
		}

		public int GetSiblingIndex()
		{
			return _parent == null ? 0 : _parent._children.IndexOf(this);
		}

		/// <summary>Moves the transform to the index among its parent's children.</summary>
		public void SetSiblingIndex(int index)
		{
			if (_parent != null)
			{
				_parent._children.Remove(this);
				_parent._children.Insert(System.Math.Max(0, System.Math.Min(index, _parent._children.Count)), this);
			}
		}

		public Transform GetChild(int index)
		{
			return _children[index];
		}

		/// <summary>Find under its old name.</summary>
		public Transform FindChild(string path)
		{
			return Find(path);
		}

		/// <summary>The descendant at a path of child names such as "Panel/content".</summary>
		public Transform Find(string path)
		{
			Transform found = this;
			foreach (string name in path.Split('/'))
			{
				found = found._children.Find(c => c.name == name);
				if (found == null)
				{
					return null;
				}
			}
			return found;
		}

		public IEnumerator GetEnumerator()
		{
			return new List<Transform>(_children).GetEnumerator();
		}
	}
}
