using Data;

/// <summary>The materials the user holds, a tile for each material and class, in lines of the skin's length.</summary>
public class MaterialsBlock : DynamicControl
{
	/// <summary>What stands over the tiles; the skin sets it as it adds its spacing.</summary>
	protected DynamicControl _topControl;

	public MaterialsBlock()
		: base("MaterialsBlock")
	{
		RequireContextBinding = false;
	}

	protected override void CreateControls()
	{
		AddUpSpacing();
		if (_topControl != null)
		{
			AddChild(_topControl);
		}
		Scroll scroll = AddChild<Scroll>();
		AddScrollUpSpacing(scroll);
		HorizontalLayout line = null;
		int inLine = 0;
		foreach (MaterialData held in CoreBase.Game.User.Materials)
		{
			if (line == null || inLine >= GetLineCapacity())
			{
				line = AddHorizontalLayout();
				scroll.AddChild(line);
				AddHorizontalLayoutSpacing(line);
				inLine = 0;
			}
			else
			{
				AddBetweenItemsSpacing(line);
			}
			line.AddChild(IoCSetup.Resolve<MaterialTileContent>(held.ClassType, held.Id, CoreBase.Game.Dictionary.Materials[held.Id].Name, held.Count));
			inLine++;
		}
		if (line == null)
		{
			scroll.AddChild(new TextMessageBlock(Language.Forge_Dialog.NoMaterials));
		}
		AddBottomSpacing();
	}

	protected virtual void AddUpSpacing()
	{
	}

	protected virtual void AddBottomSpacing()
	{
	}

	/// <summary>How many tiles a line holds.</summary>
	protected virtual int GetLineCapacity()
	{
		return 4;
	}

	protected virtual void AddHorizontalLayoutSpacing(DynamicControl layout)
	{
	}

	protected virtual void AddScrollUpSpacing(Scroll scroll)
	{
	}

	protected virtual void AddBetweenItemsSpacing(DynamicControl currentLine)
	{
		currentLine.AddChild(new SpacingControl(10, 0));
	}

	/// <summary>A new line of tiles; the block adds it under the ones before.</summary>
	protected virtual HorizontalLayout AddHorizontalLayout()
	{
		return new HorizontalLayout(HorizontalAnchor.Left, "LayoutControl");
	}
}
