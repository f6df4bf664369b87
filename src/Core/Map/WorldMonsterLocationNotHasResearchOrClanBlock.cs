using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;

/// <summary>What a monster attack lacks: the research of the monsters' level, or an alliance for the invaders.</summary>
public class WorldMonsterLocationNotHasResearchOrClanBlock : WorldLocationBlock
{
	public enum BlockType
	{
		Monster,
		Clan
	}

	private readonly Property<string> _privateDescriptionProperty = new Property<string>();

	protected readonly BlockType _blockType;

	public WorldMonsterLocationNotHasResearchOrClanBlock(BlockType type)
		: base("World/MonsterLocationNotHasResearchOrClanBlock")
	{
		_blockType = type;
	}

	public Property<string> DescriptionProperty
	{
		get { return _privateDescriptionProperty; }
	}

	public string Description
	{
		get { return DescriptionProperty.GetValue(); }
		set { DescriptionProperty.SetValue(value); }
	}

	/// <summary>What an attack on the monsters lacks, or null where the user has what it needs.</summary>
	public static BlockType? Missing(WorldLocationData location)
	{
		if (location.Data.Type == LocationType.Invaders)
		{
			return CoreBase.Game.User.Alliance == null ? BlockType.Clan : (BlockType?)null;
		}
		int level;
		CoreBase.Game.User.Researches.TryGetValue(ResearchId, out level);
		return level < location.Data.Level ? BlockType.Monster : (BlockType?)null;
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		Description = _blockType == BlockType.Monster ? Language.InvadersReport_Dialog.ForAttackNeedKnowledge + " " + GetResearchName(Location.Data.Level) : Language.InvadersReport_Dialog.ForAttackInvadersPlayerMustJoinClan;
	}

	/// <summary>The research monsters of the level need, with that level.</summary>
	protected string GetResearchName(int level)
	{
		return Language.Researches.Name[ResearchId] + " " + level;
	}

	private static int ResearchId
	{
		get { return (int)CoreBase.Game.Dictionary.Commons[CommonConstants.MonsterResearch].Value; }
	}
}
