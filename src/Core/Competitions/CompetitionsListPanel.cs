using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// The competitions from the server, running, to come and over, each with its time left; a
/// special one has its own look. The main menu's Rating entry opens it.
/// </summary>
public class CompetitionsListPanel : DialogControl
{
	protected Scroll _scroll;

	public CompetitionsListPanel()
		: base("Competitions/CompetitionsListPanel")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.DailyCompetitions_Dialog.Win_Name;
		TopBorder();
		TopBorderSpacing();
		TopBackgroundSpacing();
		DynamicControl background = AddChild(new BackgroundControl());
		_scroll = background.AddChild<Scroll>();
		ScrollSpacing();
		CoreBase.Server.Competition.GetList();
		foreach (CompetitionData competition in CoreBase.Game.CompetitionManager.Competitions)
		{
			if (competition.IsSpecial)
			{
				_scroll.AddChild(IoCSetup.Resolve<SpecialCompetitionListItemContainer>(competition));
			}
			else
			{
				_scroll.AddChild(IoCSetup.Resolve<CompetitionListItemContainer>(competition));
			}
		}
		if (CoreBase.Game.CompetitionManager.Competitions.Count == 0)
		{
			_scroll.AddChild(new TextMessageBlock(Language.DailyCompetitions_Dialog.NoDailyQuests));
		}
		BottomBorderSpacing();
	}

	protected virtual void TopBorder()
	{
	}

	protected virtual void TopBorderSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	protected virtual void TopBackgroundSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	protected virtual void ScrollSpacing()
	{
		_scroll.AddChild(new VBorderSpacingControl(10));
	}

	protected virtual void BottomBorderSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}
}
