/// <summary>The picture at the top of a report.</summary>
public class ReportMailImage : DynamicControl
{
	public ReportMailImage()
		: base("ReportMailImage")
	{
		RequireContextBinding = false;
	}
}
