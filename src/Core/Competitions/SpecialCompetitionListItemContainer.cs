using Braredex.Vikings.Server.API.Dictionary;

/// <summary>A special competition of the list: the same as another, in its own look.</summary>
public class SpecialCompetitionListItemContainer : CompetitionListItemContainer
{
	public SpecialCompetitionListItemContainer(CompetitionData competitionData, int width, int height)
		: base(competitionData, width, height, "Competitions/SpecialCompetitionListItemContainer")
	{
	}
}
