/*
 * Holds the captions of the history list's columns, set once in the constructor from the localized
 * strings. They are in place as soon as the block is constructed, before any controls are created.
 * BackgroundHeight is the only value this class does not set; it is left for whatever lays out the
 * rows to assign.
 */
using EZData;

/// <summary>The head of the clan store's history: the columns' captions over a background as tall as its rows.</summary>
public class AllianceMarketHistoryListTitleBlock : DynamicControl
{
	private readonly Property<string> _privateDateProperty = new Property<string>();
	private readonly Property<string> _privatePlayerNameProperty = new Property<string>();
	private readonly Property<string> _privateActionProperty = new Property<string>();
	private readonly Property<string> _privateNumberProperty = new Property<string>();
	/// <summary>
	/// The height of the background behind the captions, meant to match the height of the history
	/// rows.
	/// </summary>
	private readonly Property<int> _privateBackgroundHeightProperty = new Property<int>();

	public AllianceMarketHistoryListTitleBlock()
		: base("AllianceMarketHistoryListTitleBlock")
	{
		// Set in the constructor rather than in CreateControls, so the captions exist as soon as
		// the block is constructed.
		Date = Language.ClanStore_Dialog.Date;
		PlayerName = Language.ClanStore_Dialog.PlayerName;
		Action = Language.ClanStore_Dialog.Action;
		Number = Language.ClanStore_Dialog.Number;
	}

	public Property<string> DateProperty
	{
		get { return _privateDateProperty; }
	}

	public string Date
	{
		get { return DateProperty.GetValue(); }
		set { DateProperty.SetValue(value); }
	}

	public Property<string> PlayerNameProperty
	{
		get { return _privatePlayerNameProperty; }
	}

	public string PlayerName
	{
		get { return PlayerNameProperty.GetValue(); }
		set { PlayerNameProperty.SetValue(value); }
	}

	public Property<string> ActionProperty
	{
		get { return _privateActionProperty; }
	}

	public string Action
	{
		get { return ActionProperty.GetValue(); }
		set { ActionProperty.SetValue(value); }
	}

	public Property<string> NumberProperty
	{
		get { return _privateNumberProperty; }
	}

	public string Number
	{
		get { return NumberProperty.GetValue(); }
		set { NumberProperty.SetValue(value); }
	}

	public Property<int> BackgroundHeightProperty
	{
		get { return _privateBackgroundHeightProperty; }
	}

	/// <summary>
	/// Unlike the captions, this value is never assigned inside this class.
	/// </summary>
	public int BackgroundHeight
	{
		get { return BackgroundHeightProperty.GetValue(); }
		set { BackgroundHeightProperty.SetValue(value); }
	}
}
