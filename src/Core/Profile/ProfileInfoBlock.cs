/*
 * Shows a profile's player name and avatar, and enables renaming on the current user's own
 * profile. CreateControls fills the values and, on the own profile only, subscribes Renamed to the
 * account's UserRenamed event; Clean removes that subscription. Renamed writes the new name both
 * into the held user data and into the shown Name, so the statistic kept here matches what is
 * displayed.
 */
using Data;
using EZData;
using UnityEngine;

/// <summary>The player of a profile: name and avatar; on the user's own profile, renaming.</summary>
public class ProfileInfoBlock : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<Texture2D> _privateAvatarProperty = new Property<Texture2D>();
	private readonly Property<string> _privateChangeNameLabelProperty = new Property<string>();
	private readonly Property<bool> _privateCanChangeNameProperty = new Property<bool>();

	private readonly UserStatistic _userStatistic;

	public ProfileInfoBlock(UserStatistic userStatistic, string prefab = null)
		: base(prefab ?? "ProfileInfoBlock")
	{
		_userStatistic = userStatistic;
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

	public Property<Texture2D> AvatarProperty
	{
		get { return _privateAvatarProperty; }
	}

	public Texture2D Avatar
	{
		get { return AvatarProperty.GetValue(); }
		set { AvatarProperty.SetValue(value); }
	}

	public Property<string> ChangeNameLabelProperty
	{
		get { return _privateChangeNameLabelProperty; }
	}

	public string ChangeNameLabel
	{
		get { return ChangeNameLabelProperty.GetValue(); }
		set { ChangeNameLabelProperty.SetValue(value); }
	}

	public Property<bool> CanChangeNameProperty
	{
		get { return _privateCanChangeNameProperty; }
	}

	public bool CanChangeName
	{
		get { return CanChangeNameProperty.GetValue(); }
		set { CanChangeNameProperty.SetValue(value); }
	}

	/// <summary>Opens the renaming of the user, on the user's own profile.</summary>
	public void ChangeName()
	{
		// Calls made on another player's profile open nothing.
		if (CanChangeName)
		{
			MainMenuPanel.Open<ChangePlayerNamePanel>();
		}
	}

	public override void Clean()
	{
		// Removal runs even on another player's profile, where Renamed was never added; with a
		// plain C# event that removal changes nothing.
		CoreBase.Server.Account.UserRenamed -= Renamed;
		base.Clean();
	}

	protected override void CreateControls()
	{
		Name = _userStatistic.User.Name;
		Helper.LoadUserAvatar(_userStatistic.User.Avatar, AvatarProperty);
		// A profile counts as the user's own when the profiled user's Id equals the logged-in game
		// user's Id. This one flag gates both the rename action and the subscription below.
		CanChangeName = _userStatistic.User.Id == CoreBase.Game.User.Id;
		ChangeNameLabel = Language.Menu_Dialog.ChangePlayerName;
		if (CanChangeName)
		{
			CoreBase.Server.Account.UserRenamed += Renamed;
		}
	}

	private void Renamed(string name)
	{
		_userStatistic.User.Name = name;
		Name = name;
	}
}
