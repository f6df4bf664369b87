/// <summary>The watchtower's buttons: what each of its levels shows.</summary>
public class SentinelButtons : DynamicControl
{
	public SentinelButtons()
		: base("SentinelButtons")
	{
	}

	public void Info()
	{
		MainMenuPanel.Open<SentinelBuildingInfoPanel>();
	}

	protected override void CreateControls()
	{
		AddBottomBorder();
	}

	protected virtual void AddBottomBorder()
	{
	}
}
