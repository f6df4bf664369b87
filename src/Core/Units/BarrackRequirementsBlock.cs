/*
 * Lists, as child rows, the requirements for training a unit in the block's city. CreateControls
 * runs UnitsUpdated once, and in this class that hides the block. FillRequirements adds one
 * RequirementItemContent for each requirement it is given.
 */
using Data;
using DictionaryInfo;
using EZData;

/// <summary>What training a unit (data "unitId") still needs in the city.</summary>
public class BarrackRequirementsBlock : BaseBlock
{
	private readonly Property<string> _privateRequirementsTextProperty = new Property<string>();

	public BarrackRequirementsBlock()
		: base("BarrackRequirementsBlock")
	{
	}

	public Property<string> RequirementsTextProperty
	{
		get { return _privateRequirementsTextProperty; }
	}

	public string RequirementsText
	{
		get { return RequirementsTextProperty.GetValue(); }
		set { RequirementsTextProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		UnitsUpdated();
	}

	protected override void UnitsUpdated()
	{
		Visible = false;
	}

	/// <summary>A row for each requirement not met.</summary>
	protected void FillRequirements(UpgradeCondition condition)
	{
		foreach (Requirement requirement in condition.Requirements)
		{
			// Every requirement in the condition gets a row with the block's city id; none are
			// filtered here.
			AddChild(new RequirementItemContent(Data.CityId, requirement));
		}
	}
}
