using System;

// Stand-in for the EZData library: how a bound value is written in its view, e.g. "{0}" for the plain value.
namespace EZData
{
	[AttributeUsage(AttributeTargets.Property)]
	public class BindingAttribute : Attribute
	{
		public BindingAttribute(string format)
		{
			Format = format;
		}

		public string Format { get; }
	}
}
