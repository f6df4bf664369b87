/// <summary>The colour tags of the classes of materials, stones and armors.</summary>
public interface IColorsHelper
{
	string GetLegendaryColor();

	string GetEpicColor();

	string GetMagicColor();

	string GetUnusualColor();

	string GetUsualColor();

	string GetSimpleColor();

	string GetWhiteColor();
}
