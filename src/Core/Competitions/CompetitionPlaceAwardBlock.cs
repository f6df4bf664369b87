/*
 * Shows the caption of one rating place and, under it, one award row for each present in that
 * place's award. These rows never use the alternate text colour.
 */
using Data;
using EZData;

/// <summary>The award of a place of a competition: the place, and a row for each present.</summary>
public class CompetitionPlaceAwardBlock : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();

	protected readonly int _place;
	protected readonly PresentsData _award;

	public CompetitionPlaceAwardBlock(int place, PresentsData award)
		: base("Competitions/CompetitionPlaceAwardBlock")
	{
		_place = place;
		_award = award;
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
		// Place 3 gives the place caption, a space and then 3.
		Caption = Language.DailyCompetitions_Dialog.PlaceInRating + " " + _place;
		foreach (PresentData present in _award.List)
		{
			AddChild(IoCSetup.Resolve<CompetitionAwardsListItemControl>(present, false));
		}
	}
}
