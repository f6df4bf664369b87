using System.Collections.Generic;
using Data;

/// <summary>The stones held, in lines of the skin's length, for an armor's slot (data ArmorData, "slot"): those above the slot's class marked.</summary>
public class InsertJewelPanelContent : DynamicControl
{
	protected DynamicControl _topControl;
	protected DynamicControl _container;

	public InsertJewelPanelContent()
		: base("InsertJewelPanelContent")
	{
	}

	protected override void CreateControls()
	{
		CreateSpacingControls();
		Braredex.Vikings.Server.API.Dictionary.MaterialClassType slotClass = JewelryActions.SlotClass(Data.ArmorData, Data.Get<int>("slot"));
		List<DynamicControl> tiles = new List<DynamicControl>();
		foreach (JewelData held in CoreBase.Game.User.Jewels)
		{
			tiles.Add(IoCSetup.Resolve<InsertJewerlyContent>(held.ClassType, held.Id, JewelryActions.StoneName(held.Id), held.Count, held.ClassType <= slotClass));
		}
		JewelryActions.Lay(_container, tiles, GetTilesInLineCount(), CreateFirstSpacing, AddHorizontalSpacing);
		if (tiles.Count == 0)
		{
			_container.AddChild(IoCSetup.Resolve<JewelryGetStonesBackground>());
		}
	}

	/// <summary>Adds the room over the stones and the container that holds them.</summary>
	protected virtual void CreateSpacingControls()
	{
		_topControl = AddChild(new VBorderSpacingControl(5));
		_container = AddChild(new DynamicControl { RequireContextBinding = false });
	}

	protected virtual int GetTilesInLineCount()
	{
		return 4;
	}

	protected virtual void AddHorizontalSpacing(HorizontalLayout layout)
	{
		layout.AddChild(new SpacingControl(10, 0));
	}

	protected virtual void CreateFirstSpacing(DynamicControl layout)
	{
		layout.AddChild(new SpacingControl(10, 0));
	}
}
