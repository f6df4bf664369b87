using System.Collections.Generic;
using EZData;
using UnityEngine;

/// <summary>
/// The name typed in and the avatar chosen, among the dictionary's (the Facebook picture first while
/// signed in to it); saving sends both to the server, an empty name is refused with its message.
/// </summary>
public class LetGetAcquaintedContent : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateTypeYourLabelProperty = new Property<string>();
	private readonly Property<string> _privateFacebookConnectLabelProperty = new Property<string>();
	private readonly Property<Texture2D> _privateMainAvatarProperty = new Property<Texture2D>();
	private readonly Property<int> _privateSelectedAvatarProperty = new Property<int>();

	/// <summary>The avatars' urls, from 1 in the order shown.</summary>
	protected readonly Dictionary<int, string> _icons = new Dictionary<int, string>();

	protected string _selectedIcon;

	public LetGetAcquaintedContent()
		: base("LetGetAcquaintedContent")
	{
	}

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
	}

	public Property<string> TypeYourLabelProperty
	{
		get { return _privateTypeYourLabelProperty; }
	}

	public string TypeYourLabel
	{
		get { return TypeYourLabelProperty.GetValue(); }
		set { TypeYourLabelProperty.SetValue(value); }
	}

	public Property<string> FacebookConnectLabelProperty
	{
		get { return _privateFacebookConnectLabelProperty; }
	}

	public string FacebookConnectLabel
	{
		get { return FacebookConnectLabelProperty.GetValue(); }
		set { FacebookConnectLabelProperty.SetValue(value); }
	}

	public Property<Texture2D> MainAvatarProperty
	{
		get { return _privateMainAvatarProperty; }
	}

	public Texture2D MainAvatar
	{
		get { return MainAvatarProperty.GetValue(); }
		set { MainAvatarProperty.SetValue(value); }
	}

	public Property<int> SelectedAvatarProperty
	{
		get { return _privateSelectedAvatarProperty; }
	}

	/// <summary>The number of the avatar chosen, from 1.</summary>
	public int SelectedAvatar
	{
		get { return SelectedAvatarProperty.GetValue(); }
		set { SelectedAvatarProperty.SetValue(value); }
	}

	/// <summary>Saves the name and avatar and closes the dialog; an empty name is refused.</summary>
	public void Save()
	{
		string name = Name == null ? string.Empty : Name.Trim();
		if (name.Length == 0)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.YouHaveToEnterNewNameOfPlayer, null, null);
		}
		else if (CoreBase.Server.Profile.Acquaint(name, _selectedIcon))
		{
			PanelManager.Instance.Close(FindParent<LetGetAcquaintedDialog>());
		}
	}

	/// <summary>Signs in to Facebook, whose picture then leads the avatars; a failed sign-in shows its message.</summary>
	public void Link()
	{
		Facebook.Unity.FB.LogIn(error => PanelManager.OpenAlertDialog(Language.Message.Attention, Language.GameAccountConnection_Dialog.AuthorizationFailed_Text, null, null), UpdateIcons);
	}

	protected override void CreateControls()
	{
		Name = CoreBase.Game.User.Name;
		_selectedIcon = CoreBase.Game.User.Avatar;
		Helper.LoadUserAvatar(_selectedIcon, MainAvatarProperty);
		UpdateIcons();
	}

	/// <summary>Fills the avatars anew: the Facebook picture first while signed in, then the dictionary's.</summary>
	protected virtual void UpdateIcons()
	{
		List<string> icons = new List<string>(CoreBase.Game.Dictionary.Avatars);
		if (Facebook.Unity.FB.IsLoggedIn && CoreBase.Game.FacebookManager.UserAvatarURL != null)
		{
			icons.Insert(0, CoreBase.Game.FacebookManager.UserAvatarURL);
		}
		_icons.Clear();
		for (int i = 0; i < icons.Count; i++)
		{
			_icons[i + 1] = icons[i];
		}
		SelectedAvatar = icons.IndexOf(_selectedIcon) + 1;
	}
}
