using Data;

/// <summary>A block of a location's dialog: it shows the location its dialog's data names.</summary>
public class WorldLocationBlock : DynamicControl
{
	public WorldLocationBlock(string prefabName)
		: base(prefabName)
	{
	}

	protected WorldLocationData Location
	{
		get { return Data.WorldLocation; }
	}

	/// <summary>Takes the data of the dialog it stands in.</summary>
	protected override void CreateControls()
	{
		for (DynamicControl parent = Parent; Data == null && parent != null; parent = parent.Parent)
		{
			Data = parent.Data;
		}
	}
}
