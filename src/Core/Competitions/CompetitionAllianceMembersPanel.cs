/*
 * Reads the tournament from Data under "competition", so the caller must set it. For each member
 * the manager rates, it adds a rating row inside a background, and every row uses the Personal
 * competition type. Borders and gaps come from overridable hooks.
 */
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>The user's clan's members by their points in a clans tournament, most first.</summary>
public class CompetitionAllianceMembersPanel : DialogControl
{
	protected DynamicControl _background;

	public CompetitionAllianceMembersPanel()
		: base("Competitions/CompetitionAllianceMembersPanel")
	{
	}

	protected override void CreateControls()
	{
		CompetitionData competition = Data.Get<CompetitionData>("competition");
		Caption = Language.DailyCompetitions_Dialog.Tab_Clansmen;
		TopBorder();
		_background = AddChild(new BackgroundControl());
		AddTopSpacing();
		// Rows keep the order the manager returns.
		foreach (CompetitionMemberData member in CoreBase.Game.CompetitionManager.GetAllianceRating(competition))
		{
			_background.AddChild(IoCSetup.Resolve<CompetitionRatingItemsList>(member, competition, CompetitionsType.Personal));
		}
		AddBottomSpacing();
	}

	protected virtual void TopBorder()
	{
	}

	/// <summary>The gap above the background.</summary>
	protected virtual void AddTopSpacing()
	{
		// Passes _background, so it must run after the background is created.
		AddChild(new VBorderSpacingControl(5), _background);
	}

	protected virtual void AddBottomSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}
}
