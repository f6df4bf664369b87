namespace Assets.Core.Scripts.Models.Filters
{
	/// <summary>A rating category; its value indexes the rating captions.</summary>
	public enum RatingType
	{
	}
}
