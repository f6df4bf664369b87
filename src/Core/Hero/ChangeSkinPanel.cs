/// <summary>The looks the hero can take, one to choose.</summary>
public class ChangeSkinPanel : DialogControl
{
	public ChangeSkinPanel()
		: base("ChangeSkinPanel")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.PalaceWarrior_ChangeHeroAppearance_Screen.Win_Name;
		TopBorder();
		AddChild(IoCSetup.Resolve<ChangeSkinContent>());
	}

	protected virtual void TopBorder()
	{
	}
}
