/// <summary>
/// A block of a panel about warriors: its data is its panel's, and it is kept up to date as the
/// city's warriors or their training change.
/// </summary>
public class BaseBlock : DynamicControl
{
	public BaseBlock(string prefabName)
		: base(prefabName)
	{
	}

	public override void Clean()
	{
		CoreBase.Game.UnitsManager.UnitsChanged -= UnitsUpdated;
		base.Clean();
	}

	protected override void CreateControls()
	{
		for (DynamicControl parent = Parent; Data == null && parent != null; parent = parent.Parent)
		{
			Data = parent.Data;
		}
		CoreBase.Game.UnitsManager.UnitsChanged += UnitsUpdated;
	}

	/// <summary>Shows the warriors as the model has them.</summary>
	protected virtual void UnitsUpdated()
	{
	}
}
