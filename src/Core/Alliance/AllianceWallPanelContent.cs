/*
 * Shows an alliance's wall messages and a button that opens the write dialog. Fill rebuilds the
 * scroll from the alliance data. It is hooked to AllianceChanged after the first fill, so the wall
 * is redrawn whenever an alliance change is reported. Clean unhooks it.
 */
using Data;
using EZData;

/// <summary>An alliance's wall, the newest message first, and the writing of a message; it follows the alliance as it changes.</summary>
public class AllianceWallPanelContent : DynamicControl
{
	private readonly Property<string> _privateWriteTextProperty = new Property<string>();

	protected readonly AllianceData _allianceData;
	protected Scroll _scroll;

	public AllianceWallPanelContent(AllianceData allianceData)
		: base("AllianceWallPanelContent")
	{
		_allianceData = allianceData;
	}

	public Property<string> WriteTextProperty
	{
		get { return _privateWriteTextProperty; }
	}

	public string WriteText
	{
		get { return WriteTextProperty.GetValue(); }
		set { WriteTextProperty.SetValue(value); }
	}

	public void Write()
	{
		MainMenuPanel.Open<AllianceWallWriteMessageDialog>();
	}

	public override void Clean()
	{
		CoreBase.Server.Alliance.AllianceChanged -= Fill;
		base.Clean();
	}

	protected override void CreateControls()
	{
		WriteText = Language.Alliance_PlayerIn_Dialog.WriteMessage;
		AddTopSpacing();
		_scroll = AddChild<Scroll>();
		AddBottomSpacing();
		Fill(_allianceData);
		CoreBase.Server.Alliance.AllianceChanged += Fill;
	}

	protected virtual void AddTopSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	protected virtual void AddBottomSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	private void Fill(AllianceData alliance)
	{
		// AllianceChanged fires for any alliance, so an update for another Id leaves the wall as
		// it is.
		if (alliance.Id != _allianceData.Id)
		{
			return;
		}
		_scroll.CleanChilds();
		// The loop walks from the last stored message to the first, which puts the last stored
		// message on top.
		for (int i = alliance.Wall.Count - 1; i >= 0; i--)
		{
			_scroll.AddChild(IoCSetup.Resolve<AllianceWallMessageControl>((int)alliance.Id, alliance.Wall[i]));
		}
	}
}
