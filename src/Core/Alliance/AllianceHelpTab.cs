using Data;

/// <summary>The alliance's works waiting for help that the tab shows, a line each; the list follows the helps as they change.</summary>
public abstract class AllianceHelpTab : DynamicControl
{
	protected Scroll _scroll;

	protected AllianceHelpTab(string prefabName)
		: base(prefabName)
	{
	}

	/// <summary>What the tab says where it has no work.</summary>
	protected abstract string EmptyText { get; }

	public override void Clean()
	{
		CoreBase.Server.Alliance.HelpsChanged -= Fill;
		base.Clean();
	}

	protected override void CreateControls()
	{
		TopBorder();
		AddTopSpacing();
		AddHeader();
		_scroll = AddChild<Scroll>();
		AddBottomSpacing();
		Fill();
		CoreBase.Server.Alliance.HelpsChanged += Fill;
	}

	protected abstract bool Shows(AllianceHelpData help);

	/// <summary>What stands above the list.</summary>
	protected abstract void AddHeader();

	protected virtual void TopBorder()
	{
	}

	protected virtual void AddTopSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	protected virtual void AddBottomSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	/// <summary>A line for each work: whose, the building and its level, the helps it had of its most, the time left.</summary>
	private void Fill()
	{
		_scroll.CleanChilds();
		foreach (AllianceHelpData help in CoreBase.Game.AllianceManager.Helps.List)
		{
			if (Shows(help))
			{
				_scroll.AddChild(new TextMessageBlock(help.UserName + ": " + Language.Buildings.Name[help.BuildingId] + " " + help.Level + ", " + help.Helps + "/" + help.MaxHelps + ", " + ((double)help.Time).SecondsToString()));
			}
		}
		if (_scroll.ChildCount == 0)
		{
			_scroll.AddChild(new TextMessageBlock(EmptyText));
		}
	}
}
