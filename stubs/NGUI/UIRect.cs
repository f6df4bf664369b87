using UnityEngine;

// Stand-in for NGUI: the base of its widgets, with the hooks its subclasses override.
public abstract class UIRect : MonoBehaviour
{
	/// <summary>The UIRect of the parent object, if any.</summary>
	public UIRect parent
	{
		get { return transform.parent == null ? null : transform.parent.gameObject.GetComponent<UIRect>(); }
	}

	protected void Start()
	{
		OnStart();
		OnAnchor();
	}

	protected void Update()
	{
		OnUpdate();
	}

	/// <summary>Lets the anchors go, to be set again from the layout.</summary>
	public void ResetAnchors()
	{
	}

	/// <summary>Places the rect by its anchors now.</summary>
	public void UpdateAnchors()
	{
		OnAnchor();
	}

	protected virtual void OnStart()
	{
	}

	protected virtual void OnAnchor()
	{
	}

	protected virtual void OnUpdate()
	{
	}
}
