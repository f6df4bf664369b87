using Data;
using EZData;

/// <summary>An offer in full: its details and all its presents.</summary>
public class BankOfferInDetailExtended : DynamicControl
{
	private readonly Property<string> _privateTitleProperty = new Property<string>();

	protected readonly ProposalData _proposalData;
	protected readonly HintControl _hint;

	public BankOfferInDetailExtended(ProposalData proposalData, Point preferableSize, string prefabName, HintControl hint = null)
		: base(prefabName)
	{
		_proposalData = proposalData;
		_hint = hint;
		Width = preferableSize.X;
		Height = preferableSize.Y;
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

	/// <summary>Buys the offer as the list's Buy does: only a free one is taken.</summary>
	public void Buy()
	{
		BankOffer.Buy(_proposalData);
	}

	protected override void CreateControls()
	{
		string title;
		Title = _proposalData.Titles.TryGetValue(LanguageInitializer.currentLang, out title) ? title : _proposalData.ProductId;
		AddChild(IoCSetup.Resolve<BankOfferDetailInfoControl>(_proposalData));
		foreach (PresentData present in _proposalData.Presents.List)
		{
			AddChild(IoCSetup.Resolve<BankBonusItem>(present, true));
		}
	}
}
