/*
 * Fills the alliance and king lines from the holder of the panel data's wonder location, and
 * leaves Status to subclasses. It also registers a per-frame update that recounts the time left
 * until the location's WonderEndTime. Subclasses must implement SetStatusText and
 * SetTimerPosition; the second is called every frame with the timer's visibility.
 */
using Data;
using EZData;

/// <summary>Who holds the wonder of its data's WorldLocation, the alliance and its king, its status and the time its state lasts.</summary>
public abstract class WonderInfoPanelControl : DynamicControl
{
	private readonly Property<string> _privateAllianceProperty = new Property<string>();
	private readonly Property<string> _privateKingProperty = new Property<string>();
	private readonly Property<string> _privateStatusProperty = new Property<string>();
	private readonly Property<string> _privateTimerProperty = new Property<string>();
	private readonly Property<bool> _privateTimerVisibleProperty = new Property<bool>();

	protected WonderInfoPanelControl()
		: base("World/WonderInfoPanelControl")
	{
	}

	public Property<string> AllianceProperty
	{
		get { return _privateAllianceProperty; }
	}

	public string Alliance
	{
		get { return AllianceProperty.GetValue(); }
		set { AllianceProperty.SetValue(value); }
	}

	public Property<string> KingProperty
	{
		get { return _privateKingProperty; }
	}

	public string King
	{
		get { return KingProperty.GetValue(); }
		set { KingProperty.SetValue(value); }
	}

	public Property<string> StatusProperty
	{
		get { return _privateStatusProperty; }
	}

	public string Status
	{
		get { return StatusProperty.GetValue(); }
		set { StatusProperty.SetValue(value); }
	}

	public Property<string> TimerProperty
	{
		get { return _privateTimerProperty; }
	}

	public string Timer
	{
		get { return TimerProperty.GetValue(); }
		set { TimerProperty.SetValue(value); }
	}

	public Property<bool> TimerVisibleProperty
	{
		get { return _privateTimerVisibleProperty; }
	}

	public bool TimerVisible
	{
		get { return TimerVisibleProperty.GetValue(); }
		set { TimerVisibleProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		LocationData location = Data.WorldLocation.Data;
		UserData king = location.User;
		// With no holder, or a holder without an alliance, the label stays but the name is empty;
		// the king line does the same for a missing holder.
		Alliance = Language.Locations_Dialog.Alliance + ": " + (king == null || king.Alliance == null ? "" : king.Alliance.Name);
		King = Language.PlaceOfPower_Title_Dialog.PlaceOfPowerKonung + ": " + (king == null ? "" : king.Name);
		SetStatusText();
		UpdateEachFrame(() =>
		{
			// The seconds left are WonderEndTime minus Unity's Time.time, so the code treats the
			// end time as being on that clock. For example, 130.5 − 100 = 30.5 seconds are
			// formatted by SecondsToString.
			double left = location.WonderEndTime - UnityEngine.Time.time;
			// At zero or less the timer hides and Timer becomes empty, so no negative time is ever
			// shown.
			TimerVisible = left > 0;
			Timer = TimerVisible ? Language.PlaceOfPower_Title_Dialog.Duration + ": " + left.SecondsToString() : "";
			SetTimerPosition(TimerVisible);
		});
	}

	/// <summary>Shows the wonder's state in Status.</summary>
	protected abstract void SetStatusText();

	/// <summary>
	/// Called every frame, after Timer and TimerVisible are updated.
	/// </summary>
	protected abstract void SetTimerPosition(bool timerVisible);
}
