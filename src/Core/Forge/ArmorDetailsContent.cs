/*
 * Builds the armor's detail dialog in a fixed order: caption, optional top controls, the
 * description block sharing this control's Data, a scroll of characteristics, then the optional
 * jewel block. Both hooks are empty here, for subclasses to fill.
 */
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;

/// <summary>An armor the user owns (data ArmorData): its description, the characteristics its class gives, and its jewels.</summary>
public class ArmorDetailsContent : DialogControl
{
	protected Scroll _scroll;

	public ArmorDetailsContent(string prefabName = "ArmorDetailsContent")
		: base(prefabName)
	{
	}

	protected override void CreateControls()
	{
		ArmorData armor = Data.ArmorData;
		Armor info = CoreBase.Game.Dictionary.Armors[armor.Id];
		Caption = Language.Items.Name[armor.Id];
		AddTopControls();
		AddChild(IoCSetup.Resolve<ArmorDescriptionBlock>(), Data);
		_scroll = AddChild<Scroll>();
		// Every characteristic is scaled by the armor's boost rate: a bonus of 10 with a rate of
		// 1.5 shows as 15.
		float rate = CraftActions.BoostRate(armor);
		foreach (KeyValuePair<HeroSkillsType, float> bonus in info.Bonuses)
		{
			_scroll.AddChild(new TextMessageBlock(CraftActions.Bonus(bonus.Key, bonus.Value * rate)));
		}
		AddJewelBlock();
	}

	protected virtual void AddTopControls()
	{
	}

	protected virtual void AddJewelBlock()
	{
	}
}
