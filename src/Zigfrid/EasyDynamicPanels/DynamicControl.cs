using System;
using System.Collections;
using System.Collections.Generic;
using EZData;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Zigfrid.EasyDynamicPanels
{
	/// <summary>
	/// A control of a panel: a data context with child controls. Added to a parent that is shown, it
	/// makes its object from its prefab (a blank placeholder), binds itself to it and creates its
	/// controls.
	/// </summary>
	public class DynamicControl : Context
	{
		public const string PrefabFolder = "Prefabs/";

		private readonly List<DynamicControl> _children = new List<DynamicControl>();

		protected LayoutType _layoutType = LayoutType.Vertical;

		private Action _frameUpdate;

		public DynamicControl(string prefabName = null)
		{
			PrefabName = prefabName;
			RequireContextBinding = true;
		}

		public event Action Cleaned;

		public string PrefabName { get; }

		public PanelData Data { get; set; }

		public DynamicControl Parent { get; private set; }

		public IList<DynamicControl> Children
		{
			get { return _children; }
		}

		/// <summary>How many children it has.</summary>
		public int ChildCount
		{
			get { return _children.Count; }
		}

		public GameObject Instance { get; private set; }

		public UIWidget UIWidget { get; private set; }

		public bool IsFlexibleWidth { get; set; }

		public bool IsFlexibleHeight { get; set; }

		/// <summary>Whether the control's object is bound to it as its data context.</summary>
		public bool RequireContextBinding { get; set; }

		/// <summary>Its place among its parent's children.</summary>
		public int IndexInParent
		{
			get { return Parent == null ? -1 : Parent.Children.IndexOf(this); }
		}

		/// <summary>The child after this one in its parent, or null.</summary>
		public DynamicControl NextSibling
		{
			get
			{
				int index = IndexInParent;
				return index < 0 || index + 1 >= Parent.Children.Count ? null : Parent.Children[index + 1];
			}
		}

		public int Width { get; set; }

		public int Height { get; set; }

		/// <summary>Whether its object is shown.</summary>
		public bool Visible
		{
			get { return Instance && Instance.activeSelf; }
			set
			{
				if (Instance)
				{
					Instance.SetActive(value);
				}
			}
		}

		public virtual Transform ContentTransform
		{
			get { return Instance ? Instance.transform : null; }
		}

		/// <summary>Its own size, or else its children's laid out along its layout.</summary>
		public virtual Point PreferableSize
		{
			get
			{
				Point size = new Point(Width, Height);
				if (Width != 0 || Height != 0)
				{
					return size;
				}
				foreach (DynamicControl child in _children)
				{
					Point childSize = child.PreferableSize;
					bool horizontal = _layoutType == LayoutType.Horizontal;
					size.X = horizontal ? size.X + childSize.X : Math.Max(size.X, childSize.X);
					size.Y = horizontal ? Math.Max(size.Y, childSize.Y) : size.Y + childSize.Y;
				}
				return size;
			}
		}

		/// <summary>
		/// Makes the control's object under the parent from its prefab, or a blank one where there is
		/// none, and creates its controls.
		/// </summary>
		public void Create(Transform parent)
		{
			GameObject prefab = PrefabName == null ? null : Resources.Load<GameObject>(PrefabFolder + PrefabName);
			Instance = prefab ? (GameObject)Object.Instantiate(prefab) : new GameObject(PrefabName ?? GetType().Name);
			Instance.transform.parent = parent;
			UIWidget = Instance.GetComponent<UIWidget>() ?? Instance.AddComponent<UIWidget>();
			if (RequireContextBinding)
			{
				Instance.AddComponent<ContextHolder>().Context = this;
			}
			List<DynamicControl> added = new List<DynamicControl>(_children);
			CreateControls();
			foreach (DynamicControl child in added)
			{
				child.Create(ChildTransform());
			}
			UpdateLayout();
		}

		public virtual DynamicControl AddChild(DynamicControl control, int beforePosition = -1)
		{
			control.Parent = this;
			if (beforePosition < 0 || beforePosition >= _children.Count)
			{
				_children.Add(control);
			}
			else
			{
				_children.Insert(beforePosition, control);
			}
			if (Instance && control.Instance)
			{
				control.Instance.transform.parent = ChildTransform();
			}
			else if (Instance)
			{
				control.Create(ChildTransform());
			}
			DynamicControl next = beforePosition < 0 ? null : _children.Find(c => _children.IndexOf(c) > _children.IndexOf(control) && c.Instance && c.Instance.transform.parent == ChildTransform());
			if (next != null && control.Instance)
			{
				control.Instance.transform.SetSiblingIndex(next.Instance.transform.GetSiblingIndex());
			}
			return control;
		}

		/// <summary>Adds the control, built from the data given.</summary>
		public DynamicControl AddChild(DynamicControl control, PanelData data)
		{
			control.Data = data;
			return AddChild(control);
		}

		/// <summary>Adds the control before the sibling, or last where the sibling is not a child.</summary>
		public DynamicControl AddChild(DynamicControl control, DynamicControl before)
		{
			return AddChild(control, _children.IndexOf(before));
		}

		/// <summary>The nearest control of the type this one stands in, or null.</summary>
		public T FindParent<T>() where T : class
		{
			for (DynamicControl parent = Parent; parent != null; parent = parent.Parent)
			{
				if (parent is T found)
				{
					return found;
				}
			}
			return null;
		}

		/// <summary>Takes the children off the screen and off this control.</summary>
		public void CleanChilds()
		{
			foreach (DynamicControl child in _children.ToArray())
			{
				RemoveChild(child);
				child.Clean();
			}
		}

		/// <summary>Takes the child off this control; its object leaves this one's.</summary>
		public void RemoveChild(DynamicControl control)
		{
			_children.Remove(control);
			control.Parent = null;
			if (control.Instance)
			{
				control.Instance.transform.parent = null;
			}
		}

		/// <summary>Makes the control's object on its own, ready to be added later.</summary>
		public void InitializeResource()
		{
			if (!Instance)
			{
				Create(null);
			}
		}

		/// <summary>Puts its object back at the place its parent gives it.</summary>
		public void SetPositionAndRect()
		{
			if (Instance)
			{
				Instance.transform.localPosition = Vector3.zero;
			}
		}

		/// <summary>Called when a pool takes the control in.</summary>
		public virtual void Pooled()
		{
		}

		/// <summary>Called when a pool hands the control out.</summary>
		public virtual void Unpooled()
		{
		}

		public T AddChild<T>() where T : DynamicControl
		{
			return (T)AddChild(IoCSetup.Resolve<T>());
		}

		/// <summary>Takes the control and its children off the screen.</summary>
		public virtual void Clean()
		{
			foreach (DynamicControl child in _children.ToArray())
			{
				child.Clean();
			}
			_children.Clear();
			if (Instance)
			{
				Object.Destroy(Instance);
			}
			Instance = null;
			Cleaned?.Invoke();
		}

		public void UpdateLayout()
		{
			PostUpdateLayout();
		}

		/// <summary>Lays the control out anew, as its children changed.</summary>
		public void Update()
		{
			UpdateLayout();
		}

		/// <summary>Shows the image of the asset in the bound property.</summary>
		protected void SetImage(Property<Texture2D> property, string assetId)
		{
			property.SetValue(Resources.Load<Texture2D>(assetId));
		}

		/// <summary>Shows the image at the path of the resources in the bound property; a null path clears it.</summary>
		protected void SetImageFromResource(Property<Texture2D> property, string path, bool fromBundle, bool pixelPerfect)
		{
			property.SetValue(path == null ? null : Resources.Load<Texture2D>(path));
		}

		/// <summary>Shows the sprite of the asset in the bound property; the asset comes from a bundle or the resources alike.</summary>
		protected void SetImage(Property<Sprite> property, string assetId, bool fromBundle)
		{
			property.SetValue(Resources.Load<Sprite>(assetId));
		}

		/// <summary>Shows the image of the asset in the bound property; the asset comes from a bundle or the resources alike.</summary>
		protected void SetImage(Property<Texture2D> property, string assetId, bool fromBundle)
		{
			SetImage(property, assetId);
		}

		/// <summary>
		/// Calls the update now and each frame after while the control is shown, as a time left counts
		/// down; a later call takes the place of the earlier one.
		/// </summary>
		protected void UpdateEachFrame(Action update)
		{
			bool running = _frameUpdate != null;
			_frameUpdate = update;
			update();
			if (!running)
			{
				CoreBase.Instance.StartCoroutine(FrameUpdates());
			}
		}

		protected virtual void CreateControls()
		{
		}

		protected virtual void PostUpdateLayout()
		{
		}

		private IEnumerator FrameUpdates()
		{
			yield return null;
			while (Instance)
			{
				_frameUpdate();
				yield return null;
			}
			_frameUpdate = null;
		}

		private Transform ChildTransform()
		{
			return ContentTransform ?? Instance.transform;
		}
	}
}
