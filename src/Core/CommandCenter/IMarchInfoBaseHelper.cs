/// <summary>The skin's colours of a march's description and target, and where its progress slider starts.</summary>
public interface IMarchInfoBaseHelper
{
	string DescriptionColor { get; set; }

	string LocationNameColor { get; set; }

	/// <summary>The slider's start for the way made (progress, 0 to 1), filling left to right or back.</summary>
	int GetProgressSliderPosition(bool leftToRight, float progress);
}
