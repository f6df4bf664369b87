/*
 * Shows the details of a bank proposal. CreateControls shows the banner only when the proposal has
 * an image URL. It shows the price, or the ForFree text when Proposal is 0. It also sets the total
 * gold and the bonus percent, and adds a bonus-gold line only when there is bonus money. Finally
 * it registers FrameUpdate to run every frame. FrameUpdate is empty here and is meant for
 * subclasses.
 */
using EZData;

/// <summary>
/// An offer's details: its price, gold and bonus percent, its banner, and its time left, kept up
/// each frame.
/// </summary>
public class BankOfferDetailInfoControl : DynamicControl
{
	private readonly Property<string> _privatePriceProperty = new Property<string>();
	private readonly Property<string> _privateGoldProperty = new Property<string>();
	private readonly Property<string> _privateAdditionalPercentageProperty = new Property<string>();
	private readonly Property<bool> _privateBannerImageVisibleProperty = new Property<bool>();

	protected readonly ProposalData _proposalData;

	public BankOfferDetailInfoControl(ProposalData proposalData, string prefabName)
		: base(prefabName)
	{
		_proposalData = proposalData;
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

	public Property<string> AdditionalPercentageProperty
	{
		get { return _privateAdditionalPercentageProperty; }
	}

	public string AdditionalPercentage
	{
		get { return AdditionalPercentageProperty.GetValue(); }
		set { AdditionalPercentageProperty.SetValue(value); }
	}

	public Property<bool> BannerImageVisibleProperty
	{
		get { return _privateBannerImageVisibleProperty; }
	}

	public bool BannerImageVisible
	{
		get { return BannerImageVisibleProperty.GetValue(); }
		set { BannerImageVisibleProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		BannerImageVisible = !string.IsNullOrEmpty(_proposalData.ImgUrl);
		// InvariantCulture keeps the digits and any decimal point of the price the same whatever
		// the device's culture is.
		Price = _proposalData.Proposal == 0 ? Language.Bank_Dialog.ForFree : _proposalData.Proposal.ToString(System.Globalization.CultureInfo.InvariantCulture);
		Gold = Helper.FormatNumberWithSeparator(_proposalData.FullMoney);
		SetAdditionalPercentageValue();
		AddAdditionalGoldBlock();
		// Registered last, after all fields are set. Any override of FrameUpdate runs on every
		// frame while the control is shown.
		UpdateEachFrame(FrameUpdate);
	}

	protected virtual void SetAdditionalPercentageValue()
	{
		// For example, an AdditionalPercentage of 20 gives the number formatted by Helper followed
		// by "%", shown as "20%".
		AdditionalPercentage = Helper.FormatNumberWithSeparator(_proposalData.AdditionalPercentage) + "%";
	}

	/// <summary>Adds the bonus gold the offer gives.</summary>
	protected virtual void AddAdditionalGoldBlock()
	{
		// When AdditionalMoney is zero or negative, no bonus line is added at all.
		if (_proposalData.AdditionalMoney > 0)
		{
			AddChild(new TextMessageBlock(Language.Bank_Dialog.BonusGold + " " + Helper.FormatNumberWithSeparator(_proposalData.AdditionalMoney)));
		}
	}

	/// <summary>Called each frame while the control is shown.</summary>
	protected virtual void FrameUpdate()
	{
	}
}
