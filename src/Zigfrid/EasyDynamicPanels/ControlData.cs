using System.Collections.Generic;

namespace Zigfrid.EasyDynamicPanels
{
	/// <summary>Named values a control is built from.</summary>
	public class ControlData
	{
		private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

		public void Set(string key, object value)
		{
			_values[key] = value;
		}

		public void Remove(string key)
		{
			_values.Remove(key);
		}

		/// <summary>The value under the key, or T's default when there is none.</summary>
		public T Get<T>(string key)
		{
			object value;
			return _values.TryGetValue(key, out value) && value is T ? (T)value : default(T);
		}
	}
}
