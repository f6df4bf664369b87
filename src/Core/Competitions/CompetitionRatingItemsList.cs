/*
 * Shows one member's rating row: place, name, points, kingdom and whether the row is the user. For
 * entries of the competition's own rating it also shows the award for that place. The user check
 * and the award choice both go through the type given at construction, which can differ from the
 * competition's type.
 */
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;

/// <summary>
/// A member of a competition's rating: its place, name, points and kingdom; as an entry of the
/// competition's own rating it shows the award of its place under it. The user's entry is marked.
/// </summary>
public class CompetitionRatingItemsList : DynamicControl
{
	private readonly Property<int> _privatePlaceProperty = new Property<int>();
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privatePointsProperty = new Property<string>();
	private readonly Property<string> _privateInformationProperty = new Property<string>();
	private readonly Property<bool> _privateIsUserProperty = new Property<bool>();

	protected readonly CompetitionMemberData _member;
	protected readonly CompetitionData _competitionData;
	protected readonly CompetitionsType _type;
	protected Point _oldSize;

	/// <summary>The type is what the member is: the competition's own type for its rating, Personal for a clan's jarl.</summary>
	public CompetitionRatingItemsList(CompetitionMemberData member, CompetitionData competitionData, CompetitionsType type)
		: base("Competitions/CompetitionRatingItemsList")
	{
		_member = member;
		_competitionData = competitionData;
		_type = type;
	}

	public Property<int> PlaceProperty
	{
		get { return _privatePlaceProperty; }
	}

	public int Place
	{
		get { return PlaceProperty.GetValue(); }
		set { PlaceProperty.SetValue(value); }
	}

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
	}

	public Property<string> PointsProperty
	{
		get { return _privatePointsProperty; }
	}

	public string Points
	{
		get { return PointsProperty.GetValue(); }
		set { PointsProperty.SetValue(value); }
	}

	public Property<string> InformationProperty
	{
		get { return _privateInformationProperty; }
	}

	public string Information
	{
		get { return InformationProperty.GetValue(); }
		set { InformationProperty.SetValue(value); }
	}

	public Property<bool> IsUserProperty
	{
		get { return _privateIsUserProperty; }
	}

	public bool IsUser
	{
		get { return IsUserProperty.GetValue(); }
		set { IsUserProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		Place = _member.Place;
		Name = _member.Name;
		Points = Helper.FormatNumberWithSeparator(_member.Points);
		// The manager decides, for the given type, whether this member is the user.
		IsUser = CoreBase.Game.CompetitionManager.IsUser(_member, _type);
		global::Data.KingdomData kingdom;
		// A member whose kingdom is not in KingdomsById leaves Information unset.
		if (CoreBase.Game.KingdomManager.KingdomsById.TryGetValue(_member.KingdomId, out kingdom))
		{
			SetInformationText(kingdom.Name);
		}
		// Awards are looked up only when the row's type equals the competition's type, so a
		// Personal row in a clans tournament gets none. If the lookup yields null, no rows are
		// added.
		PresentsData award = _type == _competitionData.Type ? CompetitionManager.GetAward(_competitionData, _member.Place) : null;
		if (award != null)
		{
			foreach (PresentData present in award.List)
			{
				// Award rows of the user's own entry use the alternate text colour.
				AddChild(IoCSetup.Resolve<CompetitionAwardsListItemControl>(present, IsUser));
			}
		}
	}

	/// <summary>
	/// Virtual so a subclass can word the kingdom line differently.
	/// </summary>
	protected virtual void SetInformationText(string kingdomName)
	{
		Information = Language.DailyCompetitions_Dialog.KingdomN + " " + kingdomName;
	}
}
