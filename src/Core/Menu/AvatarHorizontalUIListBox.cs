using System.Collections.Generic;

/// <summary>The list of avatars to choose from; selecting one raises ItemSelected with its url.</summary>
public class AvatarHorizontalUIListBox : UIWidget
{
	private readonly List<DynamicControl> _items = new List<DynamicControl>();

	private bool _locked;

	public event Parameter2Handler<int, string> ItemSelected;

	public void AddItem(DynamicControl child)
	{
		child.UIWidget.transform.parent = transform;
		_items.Add(child);
	}

	public void SelectItem(int i)
	{
		if (!_locked && i >= 0 && i < _items.Count)
		{
			ItemSelected?.Invoke(i, _items[i].Data == null ? null : _items[i].Data.Get<string>("url"));
		}
	}

	/// <summary>While locked, a selection raises nothing.</summary>
	public void LockDispatch(bool value)
	{
		_locked = value;
	}

	public void OnScroll(float delta)
	{
	}
}
