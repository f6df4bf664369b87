/*
 * Asks whether to recall the march, showing the recall item's description, how many the user owns
 * and its price. Recall closes the panel and sends the recall request, but only when the user can
 * pay. Otherwise it does nothing itself.
 */
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;
using EZData;

/// <summary>The recall of a march: it costs an item of its kind, or else the item's price in gold.</summary>
public class MarchCancelCancelBlock : DialogControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();
	private readonly Property<string> _privateDescriptionProperty = new Property<string>();
	private readonly Property<string> _privateCountProperty = new Property<string>();
	private readonly Property<string> _privatePriceProperty = new Property<string>();

	private readonly MarchBaseData _march;

	public MarchCancelCancelBlock(MarchBaseData march)
		: base("MarchCancelCancelBlock")
	{
		_march = march;
	}

	public Property<string> TextProperty
	{
		get { return _privateTextProperty; }
	}

	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	public Property<string> DescriptionProperty
	{
		get { return _privateDescriptionProperty; }
	}

	public string Description
	{
		get { return DescriptionProperty.GetValue(); }
		set { DescriptionProperty.SetValue(value); }
	}

	public Property<string> CountProperty
	{
		get { return _privateCountProperty; }
	}

	public string Count
	{
		get { return CountProperty.GetValue(); }
		set { CountProperty.SetValue(value); }
	}

	public Property<string> PriceProperty
	{
		get { return _privatePriceProperty; }
	}

	public string Price
	{
		get { return PriceProperty.GetValue(); }
		set { PriceProperty.SetValue(value); }
	}

	/// <summary>Turns the march home, where the user has the item or its gold.</summary>
	public void Recall()
	{
		// The panel closes before the request goes out, so nothing here waits on the server's
		// reply.
		if (HeroActions.CanPay(ItemType.CancelMarch))
		{
			PanelManager.Instance.Close(this);
			CoreBase.Server.March.Recall(_march.CityId, _march.Id);
		}
	}

	protected override void CreateControls()
	{
		Item item = DataHelper.GetItemInfo(ItemType.CancelMarch);
		ItemData owned = DataHelper.GetUserItem(ItemType.CancelMarch);
		Caption = Language.CommandCenter_Dialog.Connected_Win_Name_CancelMarch;
		Text = Language.Message.YouSureYouWantToCancelMarchAndReturnTroopInCity;
		Description = FormatDescription(item);
		// An item the user has never owned gives null, which shows as 0.
		Count = Language.Items_Store_Dialog.PlayerHas + " " + (owned == null ? 0 : owned.Count);
		// The price shown is the item's RealMoney, formatted with separators.
		Price = Helper.FormatNumberWithSeparator(item.RealMoney);
	}

	protected virtual string FormatDescription(Item item)
	{
		// The item's name is looked up by its Id and put into the description template.
		return string.Format(Language.CommandCenter_Dialog.WithHelpOfItemNYouAtAnyMomentCanCancelMarch, (string)Language.Items.Name[item.Id]);
	}
}
