/*
 * Shows the market tab, a filterable list of the user's fellow alliance members. CreateControls
 * adds the layout hooks and creates the member scroll, then runs Find once. Find empties the
 * scroll and rebuilds it from the bound Rank and Search values. It shows one row per matching
 * member, with their name and power. Find needs the scroll created in CreateControls.
 */
using System.Collections.Generic;
using Data;
using EZData;

/// <summary>
/// The market: the members of the user's alliance, filtered by rank and by the name searched, to whom
/// resources can be sent.
/// </summary>
public class MarketContent : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();
	private readonly Property<string> _privateSearchProperty = new Property<string>();
	private readonly Property<int> _privateRankProperty = new Property<int>();
	private readonly Property<string> _privateMessageProperty = new Property<string>();

	/// <summary>
	/// Created in CreateControls. A call to Find before that would fail on the null.
	/// </summary>
	private Scroll _members;

	public MarketContent()
		: base("MarketContent")
	{
		// Rank starts at -1, which turns the rank filter off.
		Rank = -1;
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

	public Property<string> SearchProperty
	{
		get { return _privateSearchProperty; }
	}

	public string Search
	{
		get { return SearchProperty.GetValue(); }
		set { SearchProperty.SetValue(value); }
	}

	public Property<int> RankProperty
	{
		get { return _privateRankProperty; }
	}

	public int Rank
	{
		get { return RankProperty.GetValue(); }
		set { RankProperty.SetValue(value); }
	}

	public Property<string> MessageProperty
	{
		get { return _privateMessageProperty; }
	}

	public string Message
	{
		get { return MessageProperty.GetValue(); }
		set { MessageProperty.SetValue(value); }
	}

	/// <summary>Shows the members of the rank (-1: every rank) whose names hold the search.</summary>
	public void Find()
	{
		// The children are copied first, because removing from the live list while looping over it
		// would break the loop.
		foreach (DynamicControl child in new List<DynamicControl>(_members.Children))
		{
			_members.RemoveChild(child);
			child.Clean();
		}
		AllianceData alliance = CoreBase.Game.User.Alliance;
		if (alliance == null)
		{
			// Without an alliance the scroll is left empty and only this message is shown.
			Message = Language.Market_Dialog.TransferOfResourcesIsOnlyBetweenOneClanParticipantsCurrentlyYouArentInClanButYouCanCreateYourOwnOrJoinExisting;
			return;
		}
		foreach (AllianceMemberData member in alliance.Members)
		{
			// The user is never listed. The name match ignores case; for example, Rank 2 with
			// Search "ul" matches "Ulf" of role 2 but not "Bjorn".
			if (member.Id != CoreBase.Game.User.Id && (Rank < 0 || member.Role == Rank) && (string.IsNullOrEmpty(Search) || member.Name.IndexOf(Search, System.StringComparison.OrdinalIgnoreCase) >= 0))
			{
				_members.AddChild(new TextMessageBlock(member.Name + " " + Helper.FormatNumberWithSeparator(member.Power)));
			}
		}
		// Clearing the message when rows exist stops an earlier "not found" text from staying on
		// screen.
		Message = _members.Children.Count == 0 ? Language.Market_Dialog.NoClanMemberFound : "";
	}

	/// <summary>Opens the alliance's clan store; a user in no alliance is told to join one.</summary>
	public void OpenAllianceMarket()
	{
		AllianceMarketMainMenuPanel.Open();
	}

	protected override void CreateControls()
	{
		Caption = Language.Market_Dialog.HelpClanParticipants;
		AddTopBorder();
		AddRanksSeparator();
		AddSearchSeparator();
		_members = AddChild<Scroll>();
		AddBottomBorder();
		Find();
	}

	protected virtual void AddTopBorder()
	{
	}

	protected virtual void AddRanksSeparator()
	{
	}

	protected virtual void AddSearchSeparator()
	{
	}

	protected virtual void AddBottomBorder()
	{
	}
}
