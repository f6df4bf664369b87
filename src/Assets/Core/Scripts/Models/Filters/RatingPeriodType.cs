namespace Assets.Core.Scripts.Models.Filters
{
	/// <summary>A rating period; its value indexes the period captions.</summary>
	public enum RatingPeriodType
	{
	}
}
