/// <summary>An offer (data "proposal") with all its presents, in the prefab of its kind.</summary>
public class BankFullPresentsListDialog : DialogControl
{
	public BankFullPresentsListDialog()
		: base("BankFullPresentsListDialog")
	{
	}

	/// <summary>
	/// Read from the "proposal" data entry on every access, so that entry must be set before
	/// CreateControls runs.
	/// </summary>
	protected ProposalData ProposalData
	{
		get { return Data.Get<ProposalData>("proposal"); }
	}

	protected BankOfferInDetailExtended Offer { get; private set; }

	protected override void CreateControls()
	{
		Caption = Language.Bank_Dialog.Win_Name;
		AddTopBorder();
		AddBackground();
		// Offer is resolved before AddOffer is called, so an override of AddOffer can rely on it.
		// The prefab name comes from GetPrefabByType, so a subclass changes the offer's look by
		// overriding that method.
		Offer = IoCSetup.Resolve<BankOfferInDetailExtended>(ProposalData, new Point(768, 0), GetPrefabByType(), null);
		AddOffer();
	}

	protected virtual void AddTopBorder()
	{
	}

	protected virtual void AddBackground()
	{
	}

	protected virtual void AddOffer()
	{
		AddChild(Offer);
	}

	/// <summary>
	/// This name is passed to the resolved BankOfferInDetailExtended as its prefab.
	/// </summary>
	protected virtual string GetPrefabByType()
	{
		return "BankOfferInDetailExtended";
	}
}
