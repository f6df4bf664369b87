using Braredex.Vikings.Server.API.Dictionary;

/// <summary>The training of a unit (data "unitId"): the unit in training, its progress, and the choice of how many to train.</summary>
public class BarrackTrainContent : BaseBlock
{
	protected DynamicControl _unitIconBlock;

	public BarrackTrainContent()
		: base("BarrackTrainContent")
	{
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		AddTopBorder();
		_unitIconBlock = AddChild(IoCSetup.Resolve<BarrackTrainingUnitIconBlock>());
		AddChild(IoCSetup.Resolve<UnitProgressBlock>());
		AddSeparator();
		AddChild(IoCSetup.Resolve<BarrackTrainBlock>());
		UpdateControls();
	}

	/// <summary>Shows or hides the content.</summary>
	public void SetVisible(bool visible)
	{
		Visible = visible;
		VisibleChanged();
	}

	/// <summary>Called when the content shows or hides.</summary>
	protected virtual void VisibleChanged()
	{
	}

	protected override void UnitsUpdated()
	{
		UpdateControls();
	}

	protected virtual void UpdateControls()
	{
	}

	protected virtual void AddTopBorder()
	{
	}

	protected virtual void AddSeparator()
	{
	}
}
