/*
 * Lists every level of the building from the base block's Building, each as a heading followed by
 * one resolved bonus item per bonus, so a level with three bonuses adds four children.
 */
using System.Collections.Generic;
using DictionaryInfo;

/// <summary>The levels of a building the dictionary holds, with the bonuses of each.</summary>
public class SelectBuildingLevelBlock : SelectBuildingBlock
{
	public SelectBuildingLevelBlock(PanelData data, string prefabName = "SelectBuildingLevelBlock")
		: base(data, prefabName)
	{
	}

	protected override void AddContent()
	{
		foreach (Level level in Building.Levels.Values)
		{
			AddChild(new TextMessageBlock(string.Format(Language.BuildingInfo.BuildingLevel, level.Number)));
			foreach (KeyValuePair<BuildingBonusType, float> bonus in level.Bonuses)
			{
				// A new PanelData for each bonus keeps each item's value separate. The bonus type
				// picks the item through the resolver, and the item reads its amount under the
				// "value" key.
				PanelData data = new PanelData();
				data.Set("value", bonus.Value);
				AddChild(IoCSetup.Resolve<BuildingBonusItem>(bonus.Key), data);
			}
		}
	}
}
