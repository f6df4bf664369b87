using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;

/// <summary>The shop of extraction items for the stone of an armor's slot (data ArmorData, "slot"): each class of item, to buy and use.</summary>
public class BuyJewerlyExtractionItemPanel : DialogControl
{
	public BuyJewerlyExtractionItemPanel()
		: base("BuyJewerlyExtractionItemPanel")
	{
	}

	/// <summary>The class of the stone to take out.</summary>
	public MaterialClassType StoneClass
	{
		get { return Data.ArmorData.Jewels[Data.Get<int>("slot")].ClassType; }
	}

	protected override void CreateControls()
	{
		Caption = Language.Jewellery_Dialog.RemoveGem;
		DynamicControl content = AddBackgroundAndTopBorder();
		content.AddChild(new TextMessageBlock(Language.Jewellery_Dialog.AllowsClearSlotFree));
		foreach (Item item in JewelryActions.Extractors())
		{
			content.AddChild(IoCSetup.Resolve<JewerlyExtractionShopItem>(item.ClassType));
		}
	}

	/// <summary>Adds the border and the background, and returns what holds the content.</summary>
	protected virtual DynamicControl AddBackgroundAndTopBorder()
	{
		AddChild(new TopBorderControl());
		return AddChild(new BackgroundControl());
	}
}
