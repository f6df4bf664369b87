/*
 * One avatar picture in an AvatarHorizontalListBox. It remembers its position so that Choose can
 * tell the list box which item to select.
 */
using EZData;
using UnityEngine;

/// <summary>An avatar of the list; choosing it selects it in its list box.</summary>
public class AvatarItem : DynamicControl
{
	private readonly Property<Texture2D> _privateAvatarProperty = new Property<Texture2D>();

	private readonly AvatarHorizontalListBox _listBox;
	private readonly int _index;

	public AvatarItem(AvatarHorizontalListBox listBox, int index, string url)
		: base("AvatarItem")
	{
		_listBox = listBox;
		_index = index;
		// The url is kept in the item's PanelData under "url", and AvatarProperty is handed to
		// Helper.LoadUserAvatar to fill.
		Data = new PanelData();
		Data.Set("url", url);
		Helper.LoadUserAvatar(url, AvatarProperty);
	}

	public Property<Texture2D> AvatarProperty
	{
		get { return _privateAvatarProperty; }
	}

	public Texture2D Avatar
	{
		get { return AvatarProperty.GetValue(); }
		set { AvatarProperty.SetValue(value); }
	}

	public void Choose()
	{
		_listBox.SelectItem(_index);
	}
}
