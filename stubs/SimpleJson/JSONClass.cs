using System.Collections;
using System.Collections.Generic;

// Stand-in for the SimpleJson library: a JSON object; a missing key reads as null.
namespace SimpleJson
{
	public class JSONClass : JSONNode
	{
		private readonly Dictionary<string, JSONNode> _items = new Dictionary<string, JSONNode>();

		public override JSONNode this[string key]
		{
			get
			{
				JSONNode item;
				return _items.TryGetValue(key, out item) ? item : null;
			}
			set { _items[key] = value; }
		}

		public override int Count
		{
			get { return _items.Count; }
		}

		public override void Add(string key, JSONNode item)
		{
			_items[key ?? _items.Count.ToString()] = item;
		}

		public override IEnumerator GetEnumerator()
		{
			return _items.GetEnumerator();
		}
	}
}
