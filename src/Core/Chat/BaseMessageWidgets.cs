using UnityEngine;

/// <summary>The widgets of a chat message that its layout measures and tints: the sender's name and the rank icon.</summary>
public class BaseMessageWidgets
{
	public BaseMessageWidgets(Transform parent)
	{
		Name = Add<UILabelEx>(parent, "Name");
		Rank = Add<UISprite>(parent, "Rank");
	}

	public UILabelEx Name { get; }

	public UISprite Rank { get; }

	private static T Add<T>(Transform parent, string name) where T : UIWidget
	{
		T widget = new GameObject(name).AddComponent<T>();
		widget.transform.parent = parent;
		return widget;
	}
}
