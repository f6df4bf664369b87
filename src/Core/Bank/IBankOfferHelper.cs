/// <summary>The skin's spacing of a bank offer and how it writes its bonus gold and percent.</summary>
public interface IBankOfferHelper
{
	int ChildPositionOffset { get; }

	void AddPreSpacing(DynamicControl layout);

	void AddMidSpacing(DynamicControl layout);

	void AddPostSpacing(DynamicControl layout);

	string GetAdditionalPercentageValue(ProposalData data);

	string GetAdditionalGoldValue(ProposalData data);
}
