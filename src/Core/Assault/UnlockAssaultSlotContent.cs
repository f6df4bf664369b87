/*
 * Shows a dialog offering to unlock one more assault slot. CreateControls reads the dictionary
 * item for ItemType.AssaultSlot and the user's own stock of it, then fills the caption, the
 * description, the owned count and the item's RealMoney price. Unlock first checks
 * HeroActions.CanPay. Only then does it close the dialog and send the unlock request for the city
 * and the assault held in the dialog data.
 */
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;
using EZData;

/// <summary>Unlocking a blocked slot of the assault of its data ("assault"): it costs an item of its kind, or else its price in gold.</summary>
public class UnlockAssaultSlotContent : DialogControl
{
	private readonly Property<string> _privateDescriptionProperty = new Property<string>();
	private readonly Property<string> _privateCountProperty = new Property<string>();
	private readonly Property<string> _privatePriceProperty = new Property<string>();

	/// <summary>
	/// Set in CreateControls and read by FormatItemDescription, so that method only works once
	/// CreateControls has assigned it.
	/// </summary>
	protected Item item;

	public UnlockAssaultSlotContent()
		: base("UnlockAssaultSlotContent")
	{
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

	/// <summary>Opens the slot, where the user has the item or its gold.</summary>
	public void Unlock()
	{
		// When CanPay is false, this method does nothing more: the dialog stays open and no
		// request is sent.
		if (HeroActions.CanPay(ItemType.AssaultSlot))
		{
			PanelManager.Instance.Close(this);
			// Both Data.CityId and the "assault" entry must be in the dialog data before Unlock is
			// called.
			CoreBase.Server.March.UnlockAssaultSlot(Data.CityId, Data.Get<AssaultData>("assault").Id);
		}
	}

	protected override void CreateControls()
	{
		item = DataHelper.GetItemInfo(ItemType.AssaultSlot);
		// Null when the user holds no such item. The count line then reads the PlayerHas text
		// followed by " 0".
		ItemData owned = DataHelper.GetUserItem(ItemType.AssaultSlot);
		Caption = Language.OnslaughtMoreDetailed_Dialog.Connected_Win_Name_DeblockSlot;
		Description = FormatItemDescription();
		Count = Language.Items_Store_Dialog.PlayerHas + " " + (owned == null ? 0 : owned.Count);
		Price = Helper.FormatNumberWithSeparator(item.RealMoney);
	}

	protected virtual string FormatItemDescription()
	{
		// Looks up the item's name by item.Id and puts it in the format string's first
		// placeholder. It is virtual so a subclass can word it differently.
		return string.Format(Language.OnslaughtMoreDetailed_Dialog.WithHelpOfItemNYouCanOpenAdditionalSlotForOneMoreParticipantOfOnslaught, (string)Language.Items.Name[item.Id]);
	}
}
