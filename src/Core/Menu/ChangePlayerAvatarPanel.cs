/// <summary>The choice of the player's avatar, on its background between borders.</summary>
public class ChangePlayerAvatarPanel : DialogControl
{
	public ChangePlayerAvatarPanel()
		: base("ChangePlayerAvatarPanel")
	{
	}

	/// <summary>
	/// Stacks the top border, the background holding the avatar block, and the bottom border, in
	/// that order, in a vertical layout. The border hooks are virtual, so a subclass can swap them.
	/// </summary>
	protected override void CreateControls()
	{
		Caption = Language.Common.ChangeIcon;
		DynamicControl layout = AddChild<VerticalLayout>();
		AddBgTopBorder(layout);
		layout.AddChild<BackgroundControl>().AddChild<ChangePlayerAvatarBlock>();
		AddBgBottomBorder(layout);
	}

	protected virtual void AddBgTopBorder(DynamicControl layout)
	{
		layout.AddChild(new TopBorderControl());
	}

	protected virtual void AddBgBottomBorder(DynamicControl layout)
	{
		layout.AddChild(new VBottomBorderSpacingControl(8));
	}
}
