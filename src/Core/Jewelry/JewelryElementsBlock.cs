/*
 * A grid of held stones grouped by kind. On creation and on every JewelsChanged it clears all
 * children, borders included, and rebuilds them. User.Jewels entries with the same Id are merged
 * into one element. The elements are then laid out by JewelryActions.Lay in lines whose length,
 * leading spacing and gaps come from virtual hooks.
 */
using System.Collections.Generic;
using Data;

/// <summary>The stones held by element, in lines of the skin's length, kept up to date; where there are none, how to get them.</summary>
public class JewelryElementsBlock : DynamicControl
{
	public JewelryElementsBlock()
		: base("JewelryElementsBlock")
	{
		RequireContextBinding = false;
	}

	public override void Clean()
	{
		CoreBase.Game.CraftManager.JewelsChanged -= Refresh;
		base.Clean();
	}

	protected override void CreateControls()
	{
		CoreBase.Game.CraftManager.JewelsChanged += Refresh;
		Fill();
	}

	/// <summary>How many elements a line holds.</summary>
	protected virtual int GetLineCapacity()
	{
		return 4;
	}

	protected virtual void CreateHorizontalSpacing(HorizontalLayout layout)
	{
		layout.AddChild(new SpacingControl(10, 0));
	}

	/// <summary>The room that opens each line.</summary>
	protected virtual SpacingControl CreateFirstSpacing()
	{
		return new SpacingControl(0, 0);
	}

	protected virtual DynamicControl AddTopBorder()
	{
		return AddChild(new TopBorderControl());
	}

	protected virtual DynamicControl AddBottomBorder()
	{
		return AddChild(new VBorderSpacingControl(8));
	}

	private void Refresh()
	{
		CleanChilds();
		Fill();
	}

	private void Fill()
	{
		AddTopBorder();
		List<JewelData> elements = new List<JewelData>();
		foreach (JewelData held in CoreBase.Game.User.Jewels)
		{
			JewelData element = elements.Find(e => e.Id == held.Id);
			if (element == null)
			{
				// A copy is added, so summing counts below leaves the user's JewelData unchanged.
				elements.Add(new JewelData { Id = held.Id, ClassType = held.ClassType, Count = held.Count });
			}
			else
			{
				element.Count += held.Count;
				// The element keeps the highest class seen; for example, counts 3 and 2 of one Id
				// give 5 under the higher class.
				element.ClassType = held.ClassType > element.ClassType ? held.ClassType : element.ClassType;
			}
		}
		List<DynamicControl> tiles = elements.ConvertAll(e => (DynamicControl)IoCSetup.Resolve<JewelryElement>(e.ClassType, e.Id, JewelryActions.StoneName(e.Id), e.Count));
		JewelryActions.Lay(this, tiles, GetLineCapacity(), line =>
		{
			SpacingControl first = CreateFirstSpacing();
			// A null first spacing leaves lines without a leading gap.
			if (first != null)
			{
				line.AddChild(first);
			}
		}, CreateHorizontalSpacing);
		// With no stones at all, a background telling how to get them is added.
		if (tiles.Count == 0)
		{
			AddChild(IoCSetup.Resolve<JewelryGetStonesBackground>());
		}
		AddBottomBorder();
	}
}
