/*
 * Lists a level's requirements for one city. The caption is set, and the top border comes from an
 * IRequirementItemPanelHelper resolved through IoCSetup. One RequirementItemContent per
 * requirement follows, in list order, each given the city id.
 */
using System.Collections.Generic;
using DictionaryInfo;
using EZData;

/// <summary>The requirements of a level, each met or not in the city.</summary>
public class RequirementItemPanel : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();

	private readonly long _cityId;
	private readonly List<Requirement> _requirements;

	public RequirementItemPanel(long cityId, List<Requirement> requirements)
		: base("RequirementItemPanel")
	{
		_cityId = cityId;
		// The list is iterated only in CreateControls. An empty list shows just the caption and
		// the border.
		_requirements = requirements;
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

	protected override void CreateControls()
	{
		Caption = Language.BuildingInfo.RequirementImprove;
		IoCSetup.Resolve<IRequirementItemPanelHelper>().AddTopBorder(this);
		foreach (Requirement requirement in _requirements)
		{
			AddChild(new RequirementItemContent(_cityId, requirement));
		}
	}
}
