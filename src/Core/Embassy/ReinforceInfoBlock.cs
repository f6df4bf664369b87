/*
 * Builds four captioned lines from a ReinforceData once, in the constructor. Each line is a label
 * from the embassy texts, a space and the value. The warriors' value is the total of the
 * reinforcement's units, formatted with separators. Nothing refreshes the lines afterward, so a
 * changed reinforcement needs a new block.
 */
using Data;
using EZData;

/// <summary>Who a reinforcement belongs to or stands with, their city, its warriors' count and its hero.</summary>
public class ReinforceInfoBlock : DynamicControl
{
	private readonly Property<string> _privatePlayerProperty = new Property<string>();
	private readonly Property<string> _privateCityProperty = new Property<string>();
	private readonly Property<string> _privateForcesProperty = new Property<string>();
	private readonly Property<string> _privateHeroProperty = new Property<string>();

	public ReinforceInfoBlock(ReinforceData reinforce)
		: base("ReinforceInfoBlock")
	{
		Player = Language.Embassy_Dialog.Player + " " + reinforce.Player;
		City = Language.Embassy_Dialog.City + " " + reinforce.City;
		Forces = Language.Embassy_Dialog.Warriors + " " + Helper.FormatNumberWithSeparator(DataHelper.GetUnitsCount(reinforce.Units));
		// A null hero shows the missing-hero text alone, with no label. Otherwise the line is the
		// label followed by the hero's name.
		Hero = reinforce.Hero == null ? Language.Embassy_Dialog.HeroIsMissing : Language.Embassy_Dialog.Hero + " " + reinforce.Hero.Name;
	}

	/// <summary>
	/// Each value is kept in an EZData Property, exposed for the view to bind. A plain string
	/// accessor reads or sets that Property.
	/// </summary>
	public Property<string> PlayerProperty
	{
		get { return _privatePlayerProperty; }
	}

	public string Player
	{
		get { return PlayerProperty.GetValue(); }
		set { PlayerProperty.SetValue(value); }
	}

	public Property<string> CityProperty
	{
		get { return _privateCityProperty; }
	}

	public string City
	{
		get { return CityProperty.GetValue(); }
		set { CityProperty.SetValue(value); }
	}

	public Property<string> ForcesProperty
	{
		get { return _privateForcesProperty; }
	}

	public string Forces
	{
		get { return ForcesProperty.GetValue(); }
		set { ForcesProperty.SetValue(value); }
	}

	public Property<string> HeroProperty
	{
		get { return _privateHeroProperty; }
	}

	public string Hero
	{
		get { return HeroProperty.GetValue(); }
		set { HeroProperty.SetValue(value); }
	}
}
