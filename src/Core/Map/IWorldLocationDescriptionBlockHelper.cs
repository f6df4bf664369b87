/// <summary>How the skin writes a location's coordinates: {0} the x, {1} the y.</summary>
public interface IWorldLocationDescriptionBlockHelper
{
	string GetCoordFormat(bool isLink = true);
}
