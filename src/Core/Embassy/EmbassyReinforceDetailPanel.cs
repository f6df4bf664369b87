using Data;

/// <summary>
/// An ally's reinforcement in the city: whose it is, its army (led by its hero or not), how it came
/// through its last fight in the city's defence; it may be sent back.
/// </summary>
public class EmbassyReinforceDetailPanel : DialogControl
{
	public EmbassyReinforceDetailPanel()
		: base("EmbassyReinforceDetailPanel")
	{
	}

	private ReinforceData Reinforce
	{
		get { return Data.Get<ReinforceData>("reinforce"); }
	}

	public override void Clean()
	{
		CoreBase.Game.MarchManager.ReinforcementsChanged -= ReinforcementsChanged;
		base.Clean();
	}

	protected override void CreateControls()
	{
		ReinforceData reinforce = Reinforce;
		Caption = Language.Embassy_Dialog.Connected_Win_Name;
		DynamicControl bg = AddBackgroundControl();
		AddTopBorder(bg);
		AddTopBlock(bg, reinforce);
		Scroll scroll = bg.AddChild<Scroll>();
		AddScrollSpacing(scroll);
		if (reinforce.Hero != null)
		{
			AddWithHeroBlocks(bg, scroll, reinforce);
		}
		else
		{
			AddWithoutHeroBlocks(bg, scroll, reinforce);
		}
		if (reinforce.BattleParty != null)
		{
			UserReinforceDetails details = IoCSetup.Resolve<UserReinforceDetails>(false, reinforce.Battle.Victory, reinforce.BattleParty);
			details.Battle = reinforce.Battle;
			scroll.AddChild(details);
		}
		AddSendBackButton(bg, scroll).Reinforce = reinforce;
		AddBottomSpacing(bg);
		CoreBase.Game.MarchManager.ReinforcementsChanged += ReinforcementsChanged;
	}

	protected virtual DynamicControl AddBackgroundControl()
	{
		return AddChild<BackgroundControl>();
	}

	protected virtual void AddTopBorder(DynamicControl bg)
	{
	}

	protected virtual void AddScrollSpacing(DynamicControl scroll)
	{
		scroll.AddChild(new VBorderSpacingControl(10));
	}

	/// <summary>The army with its hero; the block is returned.</summary>
	protected virtual DynamicControl AddWithHeroBlocks(DynamicControl bg, Scroll scroll, ReinforceData reinforce)
	{
		return scroll.AddChild(new ReinforceArmyBlock(reinforce, true, string.Empty));
	}

	protected virtual void AddWithoutHeroBlocks(DynamicControl bg, Scroll scroll, ReinforceData reinforce)
	{
		scroll.AddChild(new ReinforceArmyUnitsBlock(reinforce));
	}

	protected virtual void AddTopBlock(DynamicControl bg, ReinforceData reinforce)
	{
		bg.AddChild(new ReinforceInfoBlock(reinforce));
	}

	protected virtual EmbassySendBackButton AddSendBackButton(DynamicControl bg, DynamicControl scroll)
	{
		return bg.AddChild<EmbassySendBackButton>();
	}

	protected virtual void AddBottomSpacing(DynamicControl bg)
	{
		bg.AddChild(new VBorderSpacingControl(10));
	}

	/// <summary>The panel closes when its reinforcement leaves the city.</summary>
	private void ReinforcementsChanged()
	{
		if (!CoreBase.Game.User.GetCity(Data.CityId).Reinforcements.Exists(r => r.Id == Reinforce.Id))
		{
			PanelManager.Instance.Close(this);
		}
	}
}
