/// <summary>Tells the most warriors the ally's reinforcement room still takes (data "count").</summary>
public class WorldMaxReinforcementWarningDialog : DialogControl
{
	public WorldMaxReinforcementWarningDialog(string prefabName, Point size)
		: base(prefabName)
	{
		Width = size.X;
		Height = size.Y;
	}

	protected override void CreateControls()
	{
		Caption = Language.Message.Attention;
		AddContent();
	}

	protected virtual void AddContent()
	{
		AddChild(new WorldMaxReinforcementWarningControl(Data.Get<int>("count")));
	}
}
