using System;

// Stand-in for the Unity engine: a heading over fields in the editor.
namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class Header : Attribute
	{
		public Header(string header)
		{
		}
	}
}
