/// <summary>The skin's spacing around the scrolled list of a building content.</summary>
public class CommonBuildingContentHelper
{
	public virtual void BeforeScrollSpacing(DynamicControl control)
	{
	}

	public virtual void AfterScrollSpacing(DynamicControl control)
	{
	}
}
