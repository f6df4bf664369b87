/*
 * Builds a profile page for one UserStatistic by adding, in order, the player block, the town with
 * its coordinates, the hero's level and the alliance. Each is followed by a virtual spacing hook,
 * and TopSpacing comes first; all the hooks are empty here, so a subclass can insert gaps. The
 * alliance block also lists as its children every member except the profiled user.
 */
using Data;

/// <summary>A profile's blocks: the player, the town, the hero, and the alliance with its other members.</summary>
public class ProfileContainer : DynamicControl
{
	private readonly UserStatistic _userStatistic;

	public ProfileContainer(UserStatistic userStatistic)
		: base("ProfileContainer")
	{
		_userStatistic = userStatistic;
		RequireContextBinding = false;
	}

	protected override void CreateControls()
	{
		TopSpacing();
		AddChild(IoCSetup.Resolve<ProfileInfoBlock>(_userStatistic));
		ProfileInfoBlockSpacing();
		// The town reads as name, then X:Y in parentheses, e.g. a town at X 12 and Y 40 shows
		// "Name (12:40)".
		AddChild(new ProfileBlock(Language.Stronghold_Dialog.City, _userStatistic.CityName + " (" + _userStatistic.Point.X + ":" + _userStatistic.Point.Y + ")"));
		TownInfoBlockSpacing();
		AddChild(new ProfileBlock(Language.Stronghold_Dialog.LevelOfHero, _userStatistic.HeroLevel.ToString()));
		ProfileHeroBlockSpacing();
		AllianceData alliance = _userStatistic.User.Alliance;
		// A missing alliance shows a notice only on the user's own profile; on someone else's
		// profile the row shows an empty text.
		string noAlliance = _userStatistic.User.Id == CoreBase.Game.User.Id ? Language.Stronghold_Dialog.AtThisMomentYouArentInClan : string.Empty;
		DynamicControl block = AddChild(new ProfileBlock(Language.Stronghold_Dialog.Alliance, alliance == null ? noAlliance : StatsMainBlock.AllianceName(alliance)));
		if (alliance != null)
		{
			foreach (AllianceMemberData member in alliance.Members)
			{
				if (member.Id != _userStatistic.User.Id)
				{
					block.AddChild(new ProfileMemberItem(member));
				}
			}
		}
		ProfileAllianceBlockSpacing();
	}

	protected virtual void TopSpacing()
	{
	}

	protected virtual void ProfileInfoBlockSpacing()
	{
	}

	protected virtual void TownInfoBlockSpacing()
	{
	}

	protected virtual void ProfileHeroBlockSpacing()
	{
	}

	protected virtual void ProfileAllianceBlockSpacing()
	{
	}
}
