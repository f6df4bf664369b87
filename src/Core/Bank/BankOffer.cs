/*
 * Shows one bank offer. CreateControls fills the title, price, gold and the skin helper's bonus
 * gold, then adds a bonus item with hint text for each present and lays the offer out. Buy takes a
 * free offer on the server and sends a paid one to the bank's Buy, alerting when that fails.
 * Details opens the full present list.
 */
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;

/// <summary>
/// A bank offer in the list: its title, price, gold and presents; buying goes through the billing,
/// a free offer is taken on the server.
/// </summary>
public class BankOffer : DynamicControl
{
	private readonly Property<string> _privateTitleProperty = new Property<string>();
	private readonly Property<string> _privatePriceProperty = new Property<string>();
	private readonly Property<string> _privateGoldProperty = new Property<string>();
	private readonly Property<string> _privateAdditionalGoldProperty = new Property<string>();

	/// <summary>
	/// The offer shown; Buy, Details and CreateControls all read it.
	/// </summary>
	protected readonly ProposalData _proposalData;
	protected readonly HintControl _hint;

	/// <summary>
	/// Takes the running index that BankPanelContent passes when resolving offers; the index is not
	/// stored.
	/// </summary>
	public BankOffer(ProposalData proposalData, int index, string prefabName, HintControl hint)
		: this(proposalData, prefabName, hint)
	{
	}

	public BankOffer(ProposalData proposalData, string prefabName, HintControl hint)
		: base(prefabName)
	{
		_proposalData = proposalData;
		_hint = hint;
	}

	public Property<string> TitleProperty
	{
		get { return _privateTitleProperty; }
	}

	public string Title
	{
		get { return TitleProperty.GetValue(); }
		set { TitleProperty.SetValue(value); }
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

	public Property<string> GoldProperty
	{
		get { return _privateGoldProperty; }
	}

	public string Gold
	{
		get { return GoldProperty.GetValue(); }
		set { GoldProperty.SetValue(value); }
	}

	public Property<string> AdditionalGoldProperty
	{
		get { return _privateAdditionalGoldProperty; }
	}

	public string AdditionalGold
	{
		get { return AdditionalGoldProperty.GetValue(); }
		set { AdditionalGoldProperty.SetValue(value); }
	}

	public void Buy()
	{
		Buy(_proposalData);
	}

	/// <summary>Takes a free offer, or buys a paid one; an unpaid purchase credits nothing and says so.</summary>
	public static void Buy(ProposalData proposalData)
	{
		// A price of exactly 0 marks a free offer, which skips billing and is taken on the server
		// by its ProposalId.
		if (proposalData.Proposal == 0)
		{
			CoreBase.Server.Bank.FreeOfferTransaction(proposalData.ProposalId);
		}
		else if (!CoreBase.Server.Bank.Buy(proposalData))
		{
			// Reached only when the bank's Buy returns false; a free offer never gets here.
			PanelManager.OpenAlertDialog(Language.Common.Purchase, Language.Message.ImpossibleAction, null, null);
		}
	}

	/// <summary>Opens the offer with all its presents.</summary>
	public void Details()
	{
		PanelData data = new PanelData();
		data.Set("proposal", _proposalData);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<BankFullPresentsListDialog>(), data);
	}

	/// <summary>What a present gives: the item's name or the resource.</summary>
	public static string GetPresentDescription(PresentData presentData)
	{
		// An item present is named by its Id through the localized item names; any other type
		// shows its Resource string.
		return presentData.Type == PresentType.Item ? (string)Language.Items.Name[presentData.Id] : presentData.Resource;
	}

	/// <summary>The presents the offer shows.</summary>
	protected List<PresentData> GetVisiblePresents()
	{
		return _proposalData.Presents.List;
	}

	protected override void CreateControls()
	{
		string title;
		// Falls back to ProductId when Titles has no entry for the current language.
		Title = _proposalData.Titles.TryGetValue(LanguageInitializer.currentLang, out title) ? title : _proposalData.ProductId;
		if (_proposalData.Type == ProposalType.PackageOffer)
		{
			SetTitleForPackageOffer();
		}
		// Invariant culture keeps the decimal point fixed, so a price of 4.99 prints as 4.99
		// whatever the device's locale.
		Price = _proposalData.Proposal == 0 ? Language.Bank_Dialog.ForFree : _proposalData.Proposal.ToString(System.Globalization.CultureInfo.InvariantCulture);
		Gold = Helper.FormatNumberWithSeparator(_proposalData.FullMoney);
		IBankOfferHelper helper = IoCSetup.Resolve<IBankOfferHelper>();
		// When Resolve gives null, the bonus gold shows as an empty string.
		AdditionalGold = helper == null ? "" : helper.GetAdditionalGoldValue(_proposalData);
		foreach (PresentData present in GetVisiblePresents())
		{
			BankBonusItem item = (BankBonusItem)AddChild(IoCSetup.Resolve<BankBonusItem>(present, false));
			item.HintText = GetHintText(present);
		}
		// Runs after the loop so the layout takes in every bonus item.
		ManualUpdate();
	}

	/// <summary>Lays the offer out anew once its children are in.</summary>
	protected virtual void ManualUpdate()
	{
		Update();
	}

	protected virtual string GetHintText(PresentData presentData)
	{
		// A resource present of value 1000 gives its Resource text followed by " x1,000", if the
		// separator is a comma.
		return GetPresentDescription(presentData) + " x" + Helper.FormatNumberWithSeparator(presentData.Value);
	}

	/// <summary>
	/// Called only for package offers, after the default title is set, so an override can replace
	/// that title.
	/// </summary>
	protected virtual void SetTitleForPackageOffer()
	{
	}
}
