/// <summary>What the clan store is: its rules, who procures and who buys, and how the points are earned.</summary>
public class AllianceMarketWhatThisPanel : DialogControl
{
	public AllianceMarketWhatThisPanel()
		: base("AllianceMarketWhatThisPanel")
	{
	}

	protected override void CreateControls()
	{
		// Uses the same string as the menu entry that opens this panel.
		Caption = Language.ClanStore_Dialog.WhatsThis;
		// All the texts go inside one background so they share its frame; the closing spacer goes
		// inside it as well.
		DynamicControl bg = AddChild<BackgroundControl>();
		// The first and fourth texts are the same strings that AllianceMarketContent shows as its
		// descriptions of the catalogue and the store.
		bg.AddChild(new TextMessageBlock(Language.ClanStore_Dialog.NewItemsAreAddedToTheClanStoreFromTheCatalogueByTheDecisionOf4thAnd5thRankPlayersInExchangeForLoyaltyPoints_OnceAddedThoseItemsMayBePurchasedWithProwessPointsByAllClanMembers));
		bg.AddChild(new TextMessageBlock(Language.ClanStore_Dialog.InThisSectionThe4thAnd5thRankPlayersClanChiefAndEldersCanProcureItemsUsingLoyaltyPointsAfterWhichOtherClanMembersCanPurchaseTheseItemsInTheClanStoreForProwessPoints));
		bg.AddChild(new TextMessageBlock(Language.ClanStore_Dialog.YouCanAddToLoyaltyPointsByCompletingClanTasksAndByHelpingYourFellowClansmen));
		bg.AddChild(new TextMessageBlock(Language.ClanStore_Dialog.InTheClanStoreAnyMemberOfTheClanCanUseTheirProwessPointsToPurchaseItemsProcuredForThemFromTheItemCatalogueByTheClanChiefOrElders));
		bg.AddChild(new TextMessageBlock(Language.ClanStore_Dialog.YouCanGetProwessPointsByCompletingClanTasksAndByHelpingYourFellowClansmen));
		AddBottomSpacing(bg);
	}

	/// <summary>
	/// Virtual so that another layout can change or drop the closing gap; it receives the
	/// background, not the dialog.
	/// </summary>
	protected virtual void AddBottomSpacing(DynamicControl bg)
	{
		bg.AddChild(new VBorderSpacingControl(10));
	}
}
