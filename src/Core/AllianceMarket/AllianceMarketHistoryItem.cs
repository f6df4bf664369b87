/*
 * Shows one entry of the store's history, built from the AllianceMarketHistoryData passed at
 * construction. CreateControls reads its Action once. The order action selects the green icon and
 * the added caption; any other action selects the red icon and the purchased caption. Both icon
 * names are read from the protected GreenIconName and RedIconName at that moment. SetItemName is
 * virtual so that the name line can be formatted differently.
 */
using System.Globalization;
using Data;
using EZData;

/// <summary>A row of the clan store's history: the item and its count, procured for the store (the green icon) or bought from it (the red), by whom and when.</summary>
public class AllianceMarketHistoryItem : DynamicControl
{
	private readonly Property<string> _privateItemNameLabelProperty = new Property<string>();
	private readonly Property<string> _privateIconProperty = new Property<string>();
	private readonly Property<string> _privateActionTextProperty = new Property<string>();
	private readonly Property<string> _privatePlayerNameProperty = new Property<string>();
	private readonly Property<string> _privateDateProperty = new Property<string>();

	public AllianceMarketHistoryItem(AllianceMarketHistoryData data)
		: base("AllianceMarketHistoryItem")
	{
		HistoryData = data;
	}

	public Property<string> ItemNameLabelProperty
	{
		get { return _privateItemNameLabelProperty; }
	}

	public string ItemNameLabel
	{
		get { return ItemNameLabelProperty.GetValue(); }
		set { ItemNameLabelProperty.SetValue(value); }
	}

	/// <summary>The sprite of the action: GreenIconName for an item procured, RedIconName for one bought.</summary>
	public Property<string> IconProperty
	{
		get { return _privateIconProperty; }
	}

	public string Icon
	{
		get { return IconProperty.GetValue(); }
		set { IconProperty.SetValue(value); }
	}

	public Property<string> ActionTextProperty
	{
		get { return _privateActionTextProperty; }
	}

	public string ActionText
	{
		get { return ActionTextProperty.GetValue(); }
		set { ActionTextProperty.SetValue(value); }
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

	public Property<string> DateProperty
	{
		get { return _privateDateProperty; }
	}

	public string Date
	{
		get { return DateProperty.GetValue(); }
		set { DateProperty.SetValue(value); }
	}

	protected AllianceMarketHistoryData HistoryData { get; }

	protected string GreenIconName { get; set; }

	protected string RedIconName { get; set; }

	protected override void CreateControls()
	{
		// Any action other than OrderAction counts as a purchase, including values this class does
		// not name.
		bool order = HistoryData.Action == AllianceMarketManager.OrderAction;
		SetItemName();
		Icon = order ? GreenIconName : RedIconName;
		ActionText = order ? Language.ClanStore_Dialog.Added : Language.ClanStore_Dialog.Purchased;
		PlayerName = HistoryData.PlayerName;
		// The invariant culture keeps the format fixed whatever the device's locale: zero-padded
		// day, month and four-digit year separated by dots, then hours on a 24-hour clock and
		// minutes.
		Date = HistoryData.Time.ToString("dd.MM.yyyy HH:mm", CultureInfo.InvariantCulture);
	}

	protected virtual void SetItemName()
	{
		// The name is looked up by item id and followed by the count in brackets; a count of 1500
		// shows as the name, then "(x", the separator-formatted 1500 and ")".
		ItemNameLabel = Language.Items.Name[HistoryData.ItemId] + " (x" + Helper.FormatNumberWithSeparator(HistoryData.Count) + ")";
	}
}
