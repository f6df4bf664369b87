using System.Reflection;
using EZData;
using UnityEngine;

// Stand-in for the EZData library: a binding that applies the bound property's value to its object,
// at the start and at each change. Path names the property ("Visible" binds VisibleProperty).
public abstract class CustomBindingTemplate<T> : MonoBehaviour
{
	public string Path;

	private Property<T> _property;

	protected abstract void ApplyNewValue(T newValue);

	protected virtual void Start()
	{
		Context context = ContextHolder.Find(transform);
		PropertyInfo info = context == null ? null : context.GetType().GetProperty(Path + "Property");
		_property = info == null ? null : info.GetValue(context) as Property<T>;
		if (_property == null)
		{
			Debug.LogWarning("Binding path '" + Path + "' not found on " + name);
			return;
		}
		_property.OnChange += OnChange;
		OnChange();
	}

	protected virtual void OnDestroy()
	{
		if (_property != null)
		{
			_property.OnChange -= OnChange;
		}
	}

	private void OnChange()
	{
		ApplyNewValue(_property.GetValue());
	}
}
