/// <summary>The work of a building running while the second builder is hired.</summary>
public class BuildingIsInProgressWithSecondBuilder : BuildingIsInProcessContainer
{
}
