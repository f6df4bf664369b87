/*
 * Lays the city's protected resources in one horizontal row as "name amount" texts, with the
 * armors block below them. The armors block is resolved anew on each build. Spacing between
 * resources comes from an overridable hook, which by default adds a 10-wide gap.
 */
using System.Collections.Generic;

/// <summary>The storehouse: the resources it keeps from plunder, side by side, and the stored armors.</summary>
public class StorehouseContent : DynamicControl
{
	public StorehouseContent(string prefabName = "StorehouseContent")
		: base(prefabName)
	{
		RequireContextBinding = false;
	}

	protected override void CreateControls()
	{
		AddTopControls();
		FlexibleHorizontalLayout layout = (FlexibleHorizontalLayout)AddChild(new FlexibleHorizontalLayout());
		foreach (KeyValuePair<string, long> resource in CoreBase.Game.User.CurrentCity.ProtectedResources)
		{
			// No gap goes before the first resource. With three resources, two gaps are added.
			if (layout.Children.Count > 0)
			{
				AddHorizontalSpacing(layout);
			}
			layout.AddChild(new TextMessageBlock(resource.Key + " " + Helper.FormatNumberWithSeparator(resource.Value)));
		}
		// Added after the layout, so the armors follow the row of resources.
		AddChild(IoCSetup.Resolve<StorehouseArmorsBlockContent>());
	}

	protected virtual void AddTopControls()
	{
	}

	protected virtual void AddHorizontalSpacing(FlexibleHorizontalLayout layout)
	{
		layout.AddChild(new SpacingControl(10, 0));
	}
}
