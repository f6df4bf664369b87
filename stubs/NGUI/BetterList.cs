using System.Collections;
using System.Collections.Generic;

// Stand-in for NGUI: its list type, with the public item count `size`.
public class BetterList<T> : IEnumerable<T>
{
	private readonly List<T> _items = new List<T>();

	public int size
	{
		get { return _items.Count; }
	}

	public T this[int i]
	{
		get { return _items[i]; }
		set { _items[i] = value; }
	}

	public void Add(T item)
	{
		_items.Add(item);
	}

	public void Clear()
	{
		_items.Clear();
	}

	public IEnumerator<T> GetEnumerator()
	{
		return _items.GetEnumerator();
	}

	IEnumerator IEnumerable.GetEnumerator()
	{
		return _items.GetEnumerator();
	}
}
