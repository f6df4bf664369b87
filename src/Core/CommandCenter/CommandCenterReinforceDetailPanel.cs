using Data;

/// <summary>A reinforcement the city sent to an ally: who keeps it and its warriors; it may be called home.</summary>
public class CommandCenterReinforceDetailPanel : DialogControl
{
	public CommandCenterReinforceDetailPanel()
		: base("CommandCenterReinforceDetailPanel")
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
		Caption = Language.CommandCenter_Dialog.SentReinforcements;
		DynamicControl bg = AddBackground();
		Scroll scroll = AddScrollAndInfoBlock(bg, Reinforce);
		scroll.AddChild(new ReinforceArmyUnitsBlock(Reinforce));
		AddScrollSpacing(scroll);
		AddSendBackButton(bg, scroll).Reinforce = Reinforce;
		AddBackgroundBottomBorder(bg);
		CoreBase.Game.MarchManager.ReinforcementsChanged += ReinforcementsChanged;
	}

	protected virtual DynamicControl AddBackground()
	{
		return AddChild<BackgroundControl>();
	}

	protected virtual void AddScrollSpacing(DynamicControl layout)
	{
		layout.AddChild(new VBorderSpacingControl(10));
	}

	protected virtual void AddBackgroundBottomBorder(DynamicControl layout)
	{
	}

	/// <summary>The scroll, with the reinforcement's info first in it.</summary>
	protected virtual Scroll AddScrollAndInfoBlock(DynamicControl bg, ReinforceData reinforceData)
	{
		Scroll scroll = bg.AddChild<Scroll>();
		scroll.AddChild(new ReinforceInfoBlock(reinforceData));
		return scroll;
	}

	protected virtual ReinforceSendBackButton AddSendBackButton(DynamicControl bg, DynamicControl scroll)
	{
		return bg.AddChild<ReinforceSendBackButton>();
	}

	/// <summary>The panel closes when its reinforcement is called home.</summary>
	private void ReinforcementsChanged()
	{
		if (!CoreBase.Game.User.GetCity(Data.CityId).SentReinforcements.Exists(r => r.Id == Reinforce.Id))
		{
			PanelManager.Instance.Close(this);
		}
	}
}
