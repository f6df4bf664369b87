/*
 * Shows the user's league beside their avatar, with a button that toggles between that single
 * league and the full list. CreateControls builds one CompetitionLeagueInfoContent for each entry
 * of the LeagueName table, marks the one matching the selected league, and starts in the short
 * view. ShowLeagues is the only place the view changes. It sets IsFull, the button text, each
 * row's visibility and the name's position together, and ShowFullList calls it with the opposite
 * of IsFull.
 */
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using EZData;
using UnityEngine;

/// <summary>
/// The leagues of a competition beside the user's avatar: short, only the user's league; the full
/// list shows them all, the user's one marked.
/// </summary>
public class CompetitionLeaguesListControl : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();
	private readonly Property<string> _privateLeagueNameProperty = new Property<string>();
	private readonly Property<string> _privateHintProperty = new Property<string>();
	private readonly Property<string> _privateButtonTextProperty = new Property<string>();
	private readonly Property<bool> _privateIsFullProperty = new Property<bool>();
	private readonly Property<Vector2> _privateLeagueNamePositionProperty = new Property<Vector2>();
	private readonly Property<Texture2D> _privateAvatarProperty = new Property<Texture2D>();

	/// <summary>
	/// The user's league as given at construction. It is compared with each row's type to pick the
	/// one that is marked.
	/// </summary>
	protected readonly CompetitionLeagueType _selectedLeague;
	/// <summary>
	/// The league rows in table order. CreateControls fills the list and ShowLeagues walks it.
	/// </summary>
	protected readonly List<CompetitionLeagueInfoContent> _leagues = new List<CompetitionLeagueInfoContent>();

	public CompetitionLeaguesListControl(CompetitionLeagueType selectedLeague)
		: base("Competitions/CompetitionLeaguesListControl")
	{
		_selectedLeague = selectedLeague;
	}

	public Property<string> CaptionProperty
	{
		get { return _privateCaptionProperty; }
	}

	public string Caption
	{
		get { return CaptionProperty.GetValue(); }
		set { CaptionProperty.SetValue(value); }
	}

	public Property<string> LeagueNameProperty
	{
		get { return _privateLeagueNameProperty; }
	}

	public string LeagueName
	{
		get { return LeagueNameProperty.GetValue(); }
		set { LeagueNameProperty.SetValue(value); }
	}

	public Property<string> HintProperty
	{
		get { return _privateHintProperty; }
	}

	public string Hint
	{
		get { return HintProperty.GetValue(); }
		set { HintProperty.SetValue(value); }
	}

	public Property<string> ButtonTextProperty
	{
		get { return _privateButtonTextProperty; }
	}

	public string ButtonText
	{
		get { return ButtonTextProperty.GetValue(); }
		set { ButtonTextProperty.SetValue(value); }
	}

	public Property<bool> IsFullProperty
	{
		get { return _privateIsFullProperty; }
	}

	public bool IsFull
	{
		get { return IsFullProperty.GetValue(); }
		set { IsFullProperty.SetValue(value); }
	}

	public Property<Vector2> LeagueNamePositionProperty
	{
		get { return _privateLeagueNamePositionProperty; }
	}

	public Vector2 LeagueNamePosition
	{
		get { return LeagueNamePositionProperty.GetValue(); }
		set { LeagueNamePositionProperty.SetValue(value); }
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

	/// <summary>Shows all the leagues, or again only the user's.</summary>
	public void ShowFullList()
	{
		// Toggles the view: from the short view it goes full, and from the full view it goes back
		// to short.
		ShowLeagues(!IsFull);
	}

	protected override void CreateControls()
	{
		Caption = Language.DailyCompetitions_Dialog.YourLeague;
		LeagueName = Language.DailyCompetitions_Dialog.LeagueName[(int)_selectedLeague];
		Hint = Language.DailyCompetitions_Dialog.YouCanViewListOfAllLeaguesInCompetition;
		SetPlayerAvatar();
		// Each index becomes the league type, so with five names the rows are types 0 to 4, in
		// that order.
		for (int i = 0; i < Language.DailyCompetitions_Dialog.LeagueName.Count; i++)
		{
			CompetitionLeagueInfoContent league = IoCSetup.Resolve<CompetitionLeagueInfoContent>((CompetitionLeagueType)i);
			league.Selected = league.LeagueType == _selectedLeague;
			// The value AddChild returns is cast back to the league row and kept for ShowLeagues.
			_leagues.Add((CompetitionLeagueInfoContent)AddChild(league));
		}
		// Starts in the short view, so only the selected league is visible.
		ShowLeagues(false);
	}

	/// <summary>
	/// Vertical offsets for the league name in each view; they are virtual so a layout can override
	/// them.
	/// </summary>
	protected virtual void LeagueShortPosition()
	{
		LeagueNamePosition = new Vector2(0, -120);
	}

	protected virtual void LeagueFullPosition()
	{
		LeagueNamePosition = new Vector2(0, -155);
	}

	protected virtual void SetPlayerAvatar()
	{
		Helper.LoadUserAvatar(CoreBase.Game.User.Avatar, AvatarProperty);
	}

	private void ShowLeagues(bool full)
	{
		IsFull = full;
		ButtonText = full ? Language.DailyCompetitions_Dialog.Return : Language.DailyCompetitions_Dialog.ShowFullList;
		foreach (CompetitionLeagueInfoContent league in _leagues)
		{
			// In the short view only selected rows stay visible. If no row matches the selected
			// league, none shows.
			league.Visible = full || league.Selected;
		}
		if (full)
		{
			LeagueFullPosition();
		}
		else
		{
			LeagueShortPosition();
		}
	}
}
