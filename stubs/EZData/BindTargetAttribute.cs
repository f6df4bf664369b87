using System;

// Stand-in for the EZData library: marks a member as a binding target of the name, read or written by the view.
namespace EZData
{
	[AttributeUsage(AttributeTargets.Property)]
	public class BindTargetAttribute : Attribute
	{
		public BindTargetAttribute(string name, Direction direction)
		{
			Name = name;
			Direction = direction;
		}

		public string Name { get; }

		public Direction Direction { get; }
	}

	/// <summary>Which way a binding target's value goes.</summary>
	public enum Direction
	{
		ReadOnly,
		WriteOnly
	}
}
