using EZData;
using UnityEngine;

/// <summary>The frame over the crest chosen in the lists of icons, forms and colours.</summary>
public class AllianceSelectedCrestsBorder : DynamicControl
{
	private readonly Property<Vector3> _privatePositionProperty = new Property<Vector3>();

	public AllianceSelectedCrestsBorder()
		: base("AllianceSelectedCrestsBorder")
	{
	}

	public Property<Vector3> PositionProperty
	{
		get { return _privatePositionProperty; }
	}

	public Vector3 Position
	{
		get { return PositionProperty.GetValue(); }
		set { PositionProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		Position = Vector3.zero;
	}
}
