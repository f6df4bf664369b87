/*
 * A dialog for one ArmorData, which Open passes in through the panel data. It shows the armor's
 * name as the caption and a description block. Inside a scroll it then shows one text line per
 * bonus in the armor's dictionary entry, each scaled by the armor's boost rate, and ends with a
 * jewel block. The border, spacing and jewel steps are virtual.
 */
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;

/// <summary>An armor of another player's hero (data ArmorData): its description, the characteristics its class gives, and its jewels.</summary>
public class EnemyArmorDetailsContent : DialogControl
{
	protected Scroll _scroll;

	public EnemyArmorDetailsContent()
		: base("EnemyArmorDetailsContent")
	{
	}

	public static void Open(ArmorData armor)
	{
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<EnemyArmorDetailsContent>(), new PanelData { ArmorData = armor });
	}

	protected override void CreateControls()
	{
		ArmorData armor = Data.ArmorData;
		Caption = Language.Items.Name[armor.Id];
		AddTopBorderControl();
		AddUpSpacing();
		AddChild(IoCSetup.Resolve<EnemyArmorDescriptionBlock>(), Data);
		// _scroll must be set before AddJewelBlock runs, because that step adds to it.
		_scroll = AddChild<Scroll>();
		float rate = CraftActions.BoostRate(armor);
		foreach (KeyValuePair<HeroSkillsType, float> bonus in CoreBase.Game.Dictionary.Armors[armor.Id].Bonuses)
		{
			_scroll.AddChild(new TextMessageBlock(CraftActions.Bonus(bonus.Key, bonus.Value * rate)));
		}
		AddJewelBlock();
	}

	protected virtual void AddTopBorderControl()
	{
		AddChild(new TopBorderControl());
	}

	protected virtual void AddUpSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	protected virtual void AddJewelBlock()
	{
		_scroll.AddChild(new EnemyArmorJewelBlock());
	}
}
