using Braredex.Vikings.Server.API.Dictionary;

/// <summary>Tells that the warriors chosen (data "unitId", "count") are more than the barracks hold.</summary>
public class BarrackFullDialog : DialogControl
{
	protected DialogCaptionControl _caption;
	protected BarrackFullControl _control;

	public BarrackFullDialog()
		: base("BarrackFullDialog")
	{
	}

	protected override void CreateControls()
	{
		_control = IoCSetup.Resolve<BarrackFullControl>(Data.Get<UnitId>("unitId"), Data.Get<int>("count"));
		AddCaption();
		AddMainControl();
	}

	protected virtual void AddCaption()
	{
		_caption = new DialogCaptionControl(Language.Message.Attention, null);
		AddChild(_caption);
	}

	protected virtual void AddMainControl()
	{
		AddChild(_control);
	}
}
