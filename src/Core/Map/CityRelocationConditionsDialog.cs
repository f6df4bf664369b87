/// <summary>The conditions of moving the city it does not meet (data "conditions").</summary>
public class CityRelocationConditionsDialog : DialogControl
{
	public CityRelocationConditionsDialog(int width, int height)
		: base("CityRelocationConditionsDialog")
	{
		Width = width;
		Height = height;
	}

	protected override void CreateControls()
	{
		Caption = Language.Locations_Dialog.MovingCityIsImpossible;
		AddContent();
	}

	protected virtual void AddContent()
	{
		AddChild(IoCSetup.Resolve<CityRelocationContent>());
	}
}
