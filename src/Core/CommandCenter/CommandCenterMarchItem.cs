using Data;
using EZData;
using UnityEngine;

/// <summary>A march in the command center's list; a click opens its details.</summary>
public class CommandCenterMarchItem : MarchInfoBase
{
	private readonly Property<Vector3> _privateProgressPositionProperty = new Property<Vector3>();

	public CommandCenterMarchItem(MarchBaseData march)
		: base(march, "CommandCenterMarchItem")
	{
	}

	public Property<Vector3> ProgressPositionProperty
	{
		get { return _privateProgressPositionProperty; }
	}

	public Vector3 ProgressPosition
	{
		get { return ProgressPositionProperty.GetValue(); }
		set { ProgressPositionProperty.SetValue(value); }
	}

	public void Details()
	{
		CommandCenterMarchDetailPanel.Open(MarchBase);
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		UpdateProgressPosition();
	}

	/// <summary>Places the progress bar as the skin has it.</summary>
	protected virtual void UpdateProgressPosition()
	{
	}
}
