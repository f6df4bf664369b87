using System.Collections;
using System.Collections.Generic;

// Stand-in for the SimpleJson library: a JSON array.
namespace SimpleJson
{
	public class JSONArray : JSONNode
	{
		private readonly List<JSONNode> _items = new List<JSONNode>();

		public override JSONNode this[int index]
		{
			get { return _items[index]; }
			set { _items[index] = value; }
		}

		public override int Count
		{
			get { return _items.Count; }
		}

		public override void Add(string key, JSONNode item)
		{
			_items.Add(item);
		}

		public override IEnumerator GetEnumerator()
		{
			return _items.GetEnumerator();
		}
	}
}
