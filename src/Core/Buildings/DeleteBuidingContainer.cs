/// <summary>The ways to delete a building (data "buildingData"), in a dialog of the size given.</summary>
public class DeleteBuidingContainer : DialogControl
{
	public DeleteBuidingContainer(Point size)
		: base("DeleteBuidingContainer")
	{
		Width = size.X;
		Height = size.Y;
	}

	protected override void CreateControls()
	{
		Caption = Language.BuildingInfo.BuildingRemoval;
	}
}
