/*
 * Builds a compact dialog for one world map location, branching on LocationType into a city, an
 * empty place, or a resource or monster layout. Every layout ends with the coordinates and kingdom
 * blocks. Blocks are added under _bg. Those passed to AddCompactControl are laid out by
 * CalculateCompact, and the height is then capped at ContainerHeight. The empty virtual spacing
 * methods and the inner-background methods are hooks for subclasses to insert spacing or move
 * blocks. Updates stay locked while the children are added.
 */
using System;
using Braredex.Vikings.Server.API.Dictionary;
using Data;

/// <summary>
/// The dialog of a world map location (data WorldLocation) with the blocks of its kind: a city, a
/// resource place, monsters or an empty place; then its coordinates and kingdom. It holds off its
/// parts' updates while it builds.
/// </summary>
public class WorldLocationDialog : CompactDialog
{
	/// <summary>
	/// The root background. Every block is added under it, and ShareData gives its data-less
	/// children the dialog's data.
	/// </summary>
	protected DynamicControl _bg;
	/// <summary>
	/// Set only in AddLocation, for the user's own location, just before AddMarchBlock adds it.
	/// </summary>
	protected DynamicControl _worldLocationMarchBlock;
	/// <summary>
	/// Assigned right before AddCityUserInfoBlock or AddWorldUserInfoBlock adds it;
	/// AddWorldUserInfoBlock needs it already set.
	/// </summary>
	protected WorldUserInfoBlock _worldUserInfoBlock;
	protected HintControl _hint;

	/// <summary>
	/// The inner background that the status, info, user and march blocks go into. It must be
	/// created by InitLocationInnerBackground or AddCityInnerBackground before any of them is
	/// added.
	/// </summary>
	private DynamicControl _inner;

	public WorldLocationDialog()
		: base("WorldLocationDialog")
	{
	}

	/// <summary>
	/// True only between the two LockUpdate calls in CreateControls.
	/// </summary>
	public bool IsUpdateLocked { get; private set; }

	/// <summary>The most height the dialog's blocks take.</summary>
	protected virtual int ContainerHeight
	{
		get { return 600; }
	}

	protected WorldLocationData Location
	{
		get { return Data.WorldLocation; }
	}

	/// <summary>Opens the location's dialog; a wonder's (Capital) is WorldWonderLocationDialog.</summary>
	public static void Open(WorldLocationData location)
	{
		// The panel's CityId is always the user's current city.
		PanelData data = new PanelData { CityId = CoreBase.Game.User.CurrentCity.Id, WorldLocation = location, WorldLocationPoint = location.Data.Point };
		// A Capital location opens the wonder dialog; every other type opens this one.
		PanelManager.Instance.OpenPanel(location.Data.Type == LocationType.Capital ? (DynamicControl)IoCSetup.Resolve<WorldWonderLocationDialog>() : IoCSetup.Resolve<WorldLocationDialog>(), data);
	}

	/// <summary>A location's name: its holder's, else its kind's.</summary>
	public static string GetTitle(WorldLocationData location)
	{
		// Without a holder, the name comes from Locations.Name, indexed by the type's integer
		// value.
		return location.Data.User != null ? location.Data.User.Name : (string)Language.Locations.Name[(int)location.Data.Type];
	}

	/// <summary>Bookmarks the location, or renames the bookmark it has.</summary>
	public void Bookmark()
	{
		PanelData data = new PanelData { CityId = Data.CityId, WorldLocation = Location, WorldLocationPoint = Location.Data.Point };
		// The loop does not stop at a match, so if several bookmarks share the point, the last one
		// visited is the one passed on.
		foreach (BookmarkData bookmark in CoreBase.Game.User.Bookmarks.Values)
		{
			Point point = bookmark.Point;
			// X, Y and Z all have to match, so the same X/Y in another Z is a different bookmark.
			if (point.X == Location.Data.Point.X && point.Y == Location.Data.Point.Y && point.Z == Location.Data.Point.Z)
			{
				data.Set("bookmark", bookmark);
			}
		}
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<LocationEditBookmarkBlock>(), data);
	}

	protected void LockUpdate(bool locked)
	{
		IsUpdateLocked = locked;
		// AllowUpdate is always the inverse of IsUpdateLocked.
		AllowUpdate = !locked;
	}

	protected override void CreateControls()
	{
		LocationType type = Location.Data.Type;
		Caption = Language.Locations.Name[(int)type];
		// Locks before the first child is added and unlocks only after the last one, just before
		// CalculateCompact measures them.
		LockUpdate(true);
		_bg = AddChild(new BackgroundControl(), Data);
		AddUpSpacing();
		if (type == LocationType.City)
		{
			AddCity();
		}
		else if (type == LocationType.Empty)
		{
			AddEmptyLocation();
		}
		else
		{
			AddLocation();
		}
		AddBottomSpacing();
		LockUpdate(false);
		CalculateCompact();
		// The height is capped after layout. For example, a computed 750 becomes 600 with the
		// default ContainerHeight, while 420 stays as it is.
		Height = Math.Min(Height, ContainerHeight);
	}

	protected virtual void AddUpSpacing()
	{
	}

	protected virtual void AddBottomSpacing()
	{
	}

	protected virtual void AddCommonSpacing()
	{
	}

	protected virtual void AddComboSpacing()
	{
	}

	protected virtual void AddSpacingAfterDescription()
	{
	}

	protected virtual void InitLocationInnerBackground()
	{
		// Creates the inner background without registering it for layout;
		// AddLocationInnerBackground does that after its blocks are added.
		_inner = _bg.AddChild(new BackgroundControl());
	}

	protected virtual void AddLocationInnerBackground()
	{
		AddCompactControl(_inner);
	}

	protected virtual void AddWorldLocationStatusBlock()
	{
		_inner.AddChild(new WorldLocationStatusBlock());
	}

	protected virtual void AddMarchBlock()
	{
		// Adds whatever the field holds, so it must be assigned first.
		_inner.AddChild(_worldLocationMarchBlock);
	}

	protected virtual void AddWorldUserInfoBlock()
	{
		_inner.AddChild(_worldUserInfoBlock);
	}

	protected virtual void AddWorldLocationInfoBlock()
	{
		_inner.AddChild(IoCSetup.Resolve<WorldLocationInfoBlock>());
	}

	/// <summary>The materials of a monster den, with their hint over the container.</summary>
	protected virtual void AddMonsterMaterialBlock(SpacingControl container, WorldLocationData location)
	{
		if (DataHelper.IsMonsterResourceLocation(location))
		{
			// The hint is built over the SpacingControl that AddLocation adds to _bg just before
			// this call, and is shared with the materials block.
			_hint = new HintControl(container.Instance, 15);
			_inner.AddChild(new WorldMonsterDenLocationMaterialsBlock(_hint));
		}
	}

	protected virtual void AddCityInnerBackground()
	{
		// Unlike the location path, the city path registers the inner background for layout as
		// soon as it is created.
		_inner = _bg.AddChild(new BackgroundControl());
		AddCompactControl(_inner);
	}

	protected virtual void AddCityBeforeDescriptionSpacing()
	{
	}

	protected virtual void AddCityAfterDescriptionSpacing()
	{
	}

	protected virtual void AddCityUserInfoBlock()
	{
		_worldUserInfoBlock = IoCSetup.Resolve<WorldUserInfoBlock>();
		_inner.AddChild(_worldUserInfoBlock);
	}

	protected virtual void AddCityDefenceInfoBlock()
	{
		_inner.AddChild(new WorldDefenceInfoBlock());
	}

	protected virtual void AddCityBottomSpacing()
	{
	}

	protected virtual void AddMyLocationWorldUserInfoBlock()
	{
		_inner.AddChild(IoCSetup.Resolve<WorldUserInfoResourceBlock>());
	}

	protected virtual void AddMyLocationBottomSpacing()
	{
	}

	protected virtual void AddBeforeCoordsSpacing()
	{
	}

	protected virtual void AddEmptyLocationBottomSpacing()
	{
	}

	/// <summary>A city: its owner, his info and defence, its description, and the buttons of another's city.</summary>
	private void AddCity()
	{
		// Compares the owner's id with the user's, so a city location must have an owner.
		bool mine = Location.Data.User.Id == CoreBase.Game.User.Id;
		AddCompactControl(_bg.AddChild(IoCSetup.Resolve<CityLocation>(Location)));
		AddCityInnerBackground();
		// Runs after the city header and the inner background are added, so both of them get the
		// dialog's data.
		ShareData();
		AddCityUserInfoBlock();
		AddCityDefenceInfoBlock();
		AddCityBeforeDescriptionSpacing();
		// This background is given the dialog's data directly, since ShareData has already run.
		DynamicControl description = _bg.AddChild(new Veltelix.WorldCityLocationInfoBackground(), Data);
		description.AddChild(IoCSetup.Resolve<WorldCityLocationDescriptionBlock>());
		AddCompactControl(description);
		AddCityAfterDescriptionSpacing();
		// The enemy buttons appear only under another player's city.
		if (!mine)
		{
			AddCompactControl(_bg.AddChild(IoCSetup.Resolve<WorldEnemyUserButtonBlock>()));
		}
		AddCoords();
		AddCityBottomSpacing();
	}

	/// <summary>An empty place: moving the city there, and why not from another kingdom.</summary>
	private void AddEmptyLocation()
	{
		InitLocationInnerBackground();
		ShareData();
		AddWorldLocationStatusBlock();
		AddLocationInnerBackground();
		AddSpacingAfterDescription();
		AddCompactControl(_bg.AddChild(IoCSetup.Resolve<WorldCityEmptyDescriptionBlock>()));
		// EmptyLocationMoveKingdom is added only when the place's Z differs from the panel city's,
		// which is the same case Move refuses.
		if (Location.Data.Point.Z != CoreBase.Game.User.GetCity(Data.CityId).Point.Z)
		{
			AddCompactControl(_bg.AddChild(IoCSetup.Resolve<EmptyLocationMoveKingdom>()));
		}
		AddCoords();
		AddEmptyLocationBottomSpacing();
	}

	/// <summary>A resource place or monsters: who holds it and what it holds, then what attacking it takes.</summary>
	private void AddLocation()
	{
		WorldLocationData location = Location;
		bool monster = KingdomManager.IsMonster(location.Data.Type);
		// "Mine" means the user's forces hold this resource location for the panel's city.
		bool mine = CoreBase.Game.KingdomManager.IsMyResourceLocation(location, Data.CityId);
		if (!monster)
		{
			// The resource header is shown for resource places only, never for monsters.
			AddCompactControl(_bg.AddChild(IoCSetup.Resolve<ResourceLocation>(location)));
		}
		InitLocationInnerBackground();
		ShareData();
		AddWorldLocationStatusBlock();
		AddWorldLocationInfoBlock();
		if (mine)
		{
			AddMyLocationWorldUserInfoBlock();
			_worldLocationMarchBlock = new WorldLocationMarchBlock();
			AddMarchBlock();
		}
		else if (location.Data.User != null)
		{
			_worldUserInfoBlock = IoCSetup.Resolve<WorldUserInfoBlock>();
			AddWorldUserInfoBlock();
		}
		if (monster)
		{
			// This spacing control is the container over which the monster materials hint appears.
			AddMonsterMaterialBlock((SpacingControl)_bg.AddChild(new SpacingControl()), location);
		}
		AddLocationInnerBackground();
		AddSpacingAfterDescription();
		// The bottom part depends on the case: monsters get their blocks, the user's own location
		// gets only spacing, and every other location gets the enemy buttons.
		if (monster)
		{
			AddMonsterBlocks(location);
		}
		else if (mine)
		{
			AddMyLocationBottomSpacing();
		}
		else
		{
			AddCommonSpacing();
			AddCompactControl(_bg.AddChild(IoCSetup.Resolve<WorldEnemyUserButtonBlock>()));
		}
		AddCoords();
	}

	/// <summary>The hero's energy, then what an attack lacks or its buttons.</summary>
	private void AddMonsterBlocks(WorldLocationData location)
	{
		AddComboSpacing();
		// The hero block is added only when the city has a hero, which the hero block needs.
		if (CoreBase.Game.User.GetCity(Data.CityId).Hero != null)
		{
			AddCompactControl(_bg.AddChild(IoCSetup.Resolve<WorldMonsterLocationHeroBlock>()));
		}
		// A non-null result replaces the buttons with a block naming what is missing.
		WorldMonsterLocationNotHasResearchOrClanBlock.BlockType? missing = WorldMonsterLocationNotHasResearchOrClanBlock.Missing(location);
		if (missing != null)
		{
			AddCompactControl(_bg.AddChild(IoCSetup.Resolve<WorldMonsterLocationNotHasResearchOrClanBlock>(missing.Value)));
		}
		else
		{
			AddCompactControl(_bg.AddChild(IoCSetup.Resolve<WorldEnemyUserButtonBlock>()));
		}
	}

	/// <summary>
	/// Every layout ends here: the coordinates first, then the kingdom info.
	/// </summary>
	private void AddCoords()
	{
		AddBeforeCoordsSpacing();
		AddCompactControl(_bg.AddChild(IoCSetup.Resolve<WorldLocationCoordsBlock>()));
		AddCompactControl(_bg.AddChild(IoCSetup.Resolve<KingdomInfoControl>()));
	}

	/// <summary>Gives the dialog's data to the backgrounds the skin adds.</summary>
	private void ShareData()
	{
		foreach (DynamicControl child in _bg.Children)
		{
			// Only direct children that have no data of their own receive the dialog's data;
			// children that already have data keep it.
			child.Data = child.Data ?? Data;
		}
	}
}
