/*
 * Shows the unit now in training in the block's city and keeps its queue entry. UnitsUpdated
 * rescans the city's training queue. PreferableSize reports the fixed width and height held by the
 * size controller.
 */
using Data;

/// <summary>The unit in training in the city, shown large; its picture opens full screen.</summary>
public class BarrackTrainingUnitIconBlock : BaseBlock
{
	protected readonly PreferableSizeController _preferableSizeController = new PreferableSizeController();
	protected UnitQueueData _queueData;

	public BarrackTrainingUnitIconBlock(string prefabName = "BarrackTrainingUnitIconBlock")
		: base(prefabName)
	{
	}

	public override Point PreferableSize
	{
		get { return new Point(_preferableSizeController.Width.Const, _preferableSizeController.Height.Const); }
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		UnitsUpdated();
	}

	protected override void UnitsUpdated()
	{
		// Reset first so an empty queue leaves no old entry. With several entries, the last one
		// enumerated is kept.
		_queueData = null;
		foreach (UnitQueueData work in CoreBase.Game.User.GetCity(Data.CityId).UnitsQueue.Values)
		{
			_queueData = work;
		}
	}
}
