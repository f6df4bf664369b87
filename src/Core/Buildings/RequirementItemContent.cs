using System.Collections.Generic;
using Data;
using DictionaryInfo;
using EZData;

/// <summary>A building of a type and level that a level needs, and whether the city has it.</summary>
public class RequirementItemContent : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();
	private readonly Property<bool> _privateMetProperty = new Property<bool>();

	public RequirementItemContent(long cityId, Requirement requirement)
		: base("RequirementItemContent")
	{
		Text = Describe(requirement);
		Met = DataHelper.IsRequirementMet(CoreBase.Game.User.GetCity(cityId), requirement);
	}

	public Property<string> TextProperty
	{
		get { return _privateTextProperty; }
	}

	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	public Property<bool> MetProperty
	{
		get { return _privateMetProperty; }
	}

	public bool Met
	{
		get { return MetProperty.GetValue(); }
		set { MetProperty.SetValue(value); }
	}

	/// <summary>The building and level needed, e.g. "Manor Level 7".</summary>
	public static string Describe(Requirement requirement)
	{
		return Language.Buildings.Name[requirement.BuildingId] + " " + string.Format(Language.BuildingInfo.LevelBulding, requirement.Level);
	}

	protected override void CreateControls()
	{
		IoCSetup.Resolve<IRequirementItemContentHelper>().AddUpSpacing(this);
	}
}
