using System;

namespace Zigfrid.EasyDynamicPanels
{
	/// <summary>Marks a control's method as the handler of the event of the named widget of its prefab.</summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class UIEventHandlerAttribute : Attribute
	{
		public UIEventHandlerAttribute(string widgetName, UIEventType eventType)
		{
			WidgetName = widgetName;
			EventType = eventType;
		}

		public string WidgetName { get; }

		public UIEventType EventType { get; }
	}

	/// <summary>An event of a widget.</summary>
	public enum UIEventType
	{
		ButtonClick
	}
}
