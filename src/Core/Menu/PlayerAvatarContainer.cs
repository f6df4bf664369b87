/*
 * Hosts the avatar list box and fills it with one AvatarItem per avatar url, forwarding the list
 * box's selections through ItemSelected. RefillAvatars empties the list and fills it again, which
 * is how the Facebook picture is added or removed.
 */
using System.Collections.Generic;

/// <summary>The avatars a player may choose, the Facebook picture first while signed in to it.</summary>
public class PlayerAvatarContainer : DynamicControl
{
	private AvatarHorizontalListBox _listBox;
	private bool _withFacebook;

	public PlayerAvatarContainer(bool withFacebook)
		: base("PlayerAvatarContainer")
	{
		RequireContextBinding = false;
		_withFacebook = withFacebook;
	}

	public event Parameter2Handler<int, string> ItemSelected;

	/// <summary>Fills the list anew.</summary>
	public void RefillAvatars(bool withFacebook)
	{
		_withFacebook = withFacebook;
		// Walks a copy, because the loop removes items from the very children it would otherwise
		// be walking.
		foreach (DynamicControl item in new List<DynamicControl>(_listBox.Children))
		{
			_listBox.RemoveChild(item);
			item.Clean();
		}
		Fill();
	}

	protected override void CreateControls()
	{
		_listBox = AddChild<AvatarHorizontalListBox>();
		_listBox.ItemSelected += (id, url) => ItemSelected?.Invoke(id, url);
		Fill();
	}

	private void Fill()
	{
		List<string> avatars = new List<string>(CoreBase.Game.Dictionary.Avatars);
		if (_withFacebook && CoreBase.Game.FacebookManager.UserAvatarURL != null)
		{
			// The Facebook picture takes index 0 and shifts the dictionary's avatars by one, so
			// dictionary avatar 0 becomes item 1.
			avatars.Insert(0, CoreBase.Game.FacebookManager.UserAvatarURL);
		}
		for (int i = 0; i < avatars.Count; i++)
		{
			_listBox.AddChild(new AvatarItem(_listBox, i, avatars[i]));
		}
	}
}
