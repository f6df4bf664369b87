using System;
using System.Collections.Generic;

// Stand-in for the EZData library: a bindable value that tells when it changes.
namespace EZData
{
	public class Property<T>
	{
		private T _value;

		public Property()
		{
		}

		public Property(T value)
		{
			_value = value;
		}

		public event Action OnChange;

		public T GetValue()
		{
			return _value;
		}

		public void SetValue(T value)
		{
			bool changed = !EqualityComparer<T>.Default.Equals(_value, value);
			_value = value;
			if (changed)
			{
				OnChange?.Invoke();
			}
		}
	}
}
