using Braredex.Vikings.Server.API.Dictionary;

/// <summary>The skin's part of a report: its picture and top control, its gaps, a side's alliance block and the units a row.</summary>
public class MailReportHelper
{
	public virtual void AddReportMailImage(Scroll scroll)
	{
		scroll.AddChild<ReportMailImage>();
	}

	public virtual int GetUnitCountInLine()
	{
		return 5;
	}

	public virtual void AddSpacingBeforeDetails(Scroll scroll)
	{
		scroll.AddChild(new SpacingControl(0, 10));
	}

	public virtual void AddCommonBlockSpacing(Scroll scroll)
	{
		scroll.AddChild(new SpacingControl(0, 6));
	}

	/// <summary>Adds the alliance block of the attacking side (or the defending one) to the layout.</summary>
	public virtual void AddAllianceInfoBlock(bool isAttackerMine, DynamicControl h, LocationType locationType)
	{
		h.AddChild(IoCSetup.Resolve<UserAllianceInfoBlock>(isAttackerMine));
	}

	public virtual void AddTopControl(Scroll scroll)
	{
	}

	/// <summary>A blank block that keeps a row's place.</summary>
	public virtual DynamicControl CreateEmptyBlock()
	{
		return new SpacingControl(0, 1);
	}
}
