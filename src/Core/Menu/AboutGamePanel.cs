/// <summary>About the game: its version and the way to support.</summary>
public class AboutGamePanel : InfoPanel
{
	public AboutGamePanel()
		: base("AboutGamePanel")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.Menu_Dialog.AboutGame;
		base.CreateControls();
	}

	protected override void AddInfoBlock(DynamicControl bg)
	{
		bg.AddChild(new AboutGameBlock());
	}
}
