/*
 * Lists the dictionary's VIP point items under a header. It adds one VipItem, resolved from the
 * IoC container, for each dictionary item whose type is VipPoints, in the order the dictionary
 * enumerates them. Its virtual spacing hooks add nothing here.
 */
using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;

/// <summary>The items that give VIP points.</summary>
public class VipItemsContent : DynamicControl
{
	public VipItemsContent(string prefabName = "VipItemsContent")
		: base(prefabName)
	{
		RequireContextBinding = false;
	}

	protected override void CreateControls()
	{
		AddUpSpacing();
		AddChild(new TextMessageBlock(Language.Bank_Dialog.VipPoints));
		AddSpacingAfterHeader();
		foreach (Item item in CoreBase.Game.Dictionary.Items.Values)
		{
			if (item.Type == ItemType.VipPoints)
			{
				AddChild(IoCSetup.Resolve<VipItem>(item.Type, item.Id));
			}
		}
	}

	protected virtual void AddUpSpacing()
	{
	}

	protected virtual void AddSpacingAfterHeader()
	{
	}
}
