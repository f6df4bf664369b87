using Data;

/// <summary>A row of an alliance list: the alliance's item in a frame of the size given, or as large as the item.</summary>
public class AllianceSearchItemControlContainer : DynamicControl
{
	private readonly AllianceData _allianceData;
	private readonly bool _alreadySendRequest;

	public AllianceSearchItemControlContainer(AllianceData allianceData, bool alreadySendRequest, int width = 0, int height = 0)
		: base("AllianceSearchItemControlContainer")
	{
		_allianceData = allianceData;
		_alreadySendRequest = alreadySendRequest;
		Width = width;
		Height = height;
		RequireContextBinding = false;
	}

	protected override void CreateControls()
	{
		AddChild(IoCSetup.Resolve<AllianceSearchItemControl>(_allianceData, _alreadySendRequest));
	}
}
