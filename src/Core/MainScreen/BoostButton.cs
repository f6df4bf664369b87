/// <summary>The main screen's button of active boosts.</summary>
public class BoostButton : Control
{
	public override void Init()
	{
		Visible = true;
	}

	public void Open()
	{
		MainMenuPanel.Open<BoostPanel>();
	}
}
