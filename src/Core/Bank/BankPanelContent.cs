using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>
/// The offers not taken yet, by kind: event, trigger, special and package offers, then the simple
/// ones; rebuilt when an offer is taken.
/// </summary>
public class BankPanelContent : DynamicControl
{
	private readonly Property<bool> _privateIsAnyOfferSelectedProperty = new Property<bool>();

	protected Scroll _scroll;
	protected HintControl _hint;

	public BankPanelContent(string prefabName = "BankPanelContent")
		: base(prefabName)
	{
	}

	public Property<bool> IsAnyOfferSelectedProperty
	{
		get { return _privateIsAnyOfferSelectedProperty; }
	}

	public bool IsAnyOfferSelected
	{
		get { return IsAnyOfferSelectedProperty.GetValue(); }
		set { IsAnyOfferSelectedProperty.SetValue(value); }
	}

	public override void Clean()
	{
		CoreBase.Server.Bank.ProposalTaken -= ProposalTaken;
		base.Clean();
	}

	protected override void CreateControls()
	{
		_hint = new HintControl(Instance, 15);
		AddTopBorder();
		_scroll = AddChild<Scroll>();
		Fill();
		CoreBase.Server.Bank.ProposalTaken += ProposalTaken;
	}

	protected virtual void AddOffers()
	{
		AddOffers(ProposalType.EventOffer, "BankOffer", true, true);
		AddOffers(ProposalType.Trigger, "BankOffer", true, true);
		AddOffers(ProposalType.SpecialOffer, "BankOffer", true, true);
		AddOffers(ProposalType.PackageOffer, "BankOffer", true, true);
	}

	/// <summary>Adds the offers of the kind not taken yet, with the prefab; with a hint their presents tell what they give, and with room the skin's space follows each.</summary>
	protected void AddOffers(ProposalType type, string prefabName, bool withHint, bool withRoom)
	{
		int index = 0;
		foreach (ProposalData proposal in CoreBase.Game.User.Proposals)
		{
			if (proposal.Type == type && !proposal.Taken)
			{
				AddSpacingBeforeItem(proposal, _scroll);
				_scroll.AddChild(IoCSetup.Resolve<BankOffer>(proposal, index++, prefabName, withHint ? _hint : null));
				if (withRoom && GetRequireAdditionalSpace(type))
				{
					_scroll.AddChild(new VBorderSpacingControl(10));
				}
			}
		}
	}

	protected virtual void AddControlsBeforeSimpleOffers()
	{
	}

	protected virtual void AddSimpleOffers()
	{
		AddOffers(ProposalType.Simple, "BankOffer", false, false);
	}

	protected virtual void AddSpacingBeforeItem(ProposalData proposal, Scroll scroll)
	{
	}

	protected virtual void AddTopBorder()
	{
	}

	protected virtual bool GetRequireAdditionalSpace(ProposalType type)
	{
		return false;
	}

	private void Fill()
	{
		AddOffers();
		AddControlsBeforeSimpleOffers();
		AddSimpleOffers();
	}

	private void ProposalTaken(ProposalData proposal)
	{
		foreach (DynamicControl child in new System.Collections.Generic.List<DynamicControl>(_scroll.Children))
		{
			_scroll.RemoveChild(child);
			child.Clean();
		}
		Fill();
	}
}
