using Data;
using EZData;

/// <summary>The button that calls the city's reinforcement home from the ally it was sent to, after a confirm.</summary>
public class ReinforceSendBackButton : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();

	public ReinforceSendBackButton()
		: this("ReinforceSendBackButton")
	{
	}

	protected ReinforceSendBackButton(string prefabName)
		: base(prefabName)
	{
	}

	public Property<string> CaptionProperty
	{
		get { return _privateCaptionProperty; }
	}

	public string Caption
	{
		get { return CaptionProperty.GetValue(); }
		set { CaptionProperty.SetValue(value); }
	}

	/// <summary>The reinforcement the button is for.</summary>
	public ReinforceData Reinforce { get; set; }

	public void SendBack()
	{
		PanelManager.OpenAlertDialog(Language.Message.Attention, Question(), () =>
		{
			PanelManager.Back();
			Send();
		}, Language.Common.Yes, PanelManager.Back, Language.Common.Noo);
	}

	protected override void CreateControls()
	{
		Caption = Language.Common.Return;
	}

	protected virtual string Question()
	{
		return Language.Message.YouSureYouWantToReturnReinforcementTroopToCity;
	}

	protected virtual void Send()
	{
		CoreBase.Server.March.RecallReinforcement(Reinforce.CityId, Reinforce.Id);
	}
}
