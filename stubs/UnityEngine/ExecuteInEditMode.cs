using System;

// Stand-in for the Unity engine: marks a component that also runs in the editor.
namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ExecuteInEditMode : Attribute
	{
	}
}
