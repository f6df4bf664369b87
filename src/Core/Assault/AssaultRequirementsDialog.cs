/// <summary>The conditions of an assault (data "assault"), as the city meets them or not.</summary>
public class AssaultRequirementsDialog : DialogControl
{
	public AssaultRequirementsDialog(string prefabName, Point size)
		: base(prefabName)
	{
		Width = size.X;
		Height = size.Y;
	}

	protected override void CreateControls()
	{
		Caption = Language.Message.ConditionsOfOnslaught;
		AddContent();
	}

	protected virtual void AddContent()
	{
		AddChild(new AssaultRequirementsContent());
	}
}
