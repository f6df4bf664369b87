/*
 * A timer row for a running work, whose caption and end time come from the caller. Every frame it
 * recomputes the time left and formats it into TimeLeft. At construction it checks whether the
 * user has any boost and picks one of two sets of timer and progress-bar positions and widths from
 * Veltelix.SpeedupBlockConst. That choice is made once and is not revisited when boosts change
 * later.
 */
using EZData;

/// <summary>
/// A work's time left; its timer and progress bar make room for the boost button while a boost is
/// active.
/// </summary>
public class SpeedupBlock : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();
	private readonly Property<string> _privateTimeLeftProperty = new Property<string>();
	private readonly Property<int> _privateTimerPositionProperty = new Property<int>();
	private readonly Property<int> _privateProgressWidthProperty = new Property<int>();
	private readonly Property<int> _privateProgressPositionProperty = new Property<int>();

	/// <summary>
	/// The work's end on the UnityEngine.Time.time clock. The seconds left are this value minus the
	/// current time.
	/// </summary>
	private readonly float _endTime;

	public SpeedupBlock(string caption, float endTime)
		: base("SpeedupBlock")
	{
		Caption = caption;
		_endTime = endTime;
		// Any boost at all selects the BoostEnabled layout. The boost count is read only here.
		bool boost = CoreBase.Game.User.Boosts.Count > 0;
		TimerPosition = boost ? Veltelix.SpeedupBlockConst.TimerPositionBoostEnabled : Veltelix.SpeedupBlockConst.TimerPositionBoostDisabled;
		ProgressWidth = boost ? Veltelix.SpeedupBlockConst.ProgressWidthBoostEnabled : Veltelix.SpeedupBlockConst.ProgressWidthBoostDisabled;
		ProgressPosition = boost ? Veltelix.SpeedupBlockConst.ProgressPositionBoostEnabled : Veltelix.SpeedupBlockConst.ProgressPositionBoostDisabled;
	}

	public Property<string> CaptionProperty
	{
		get { return _privateCaptionProperty; }
	}

	public string Caption
	{
		get { return CaptionProperty.GetValue(); }
		set { CaptionProperty.SetValue(value); }
	}

	public Property<string> TimeLeftProperty
	{
		get { return _privateTimeLeftProperty; }
	}

	public string TimeLeft
	{
		get { return TimeLeftProperty.GetValue(); }
		set { TimeLeftProperty.SetValue(value); }
	}

	public Property<int> TimerPositionProperty
	{
		get { return _privateTimerPositionProperty; }
	}

	public int TimerPosition
	{
		get { return TimerPositionProperty.GetValue(); }
		set { TimerPositionProperty.SetValue(value); }
	}

	public Property<int> ProgressWidthProperty
	{
		get { return _privateProgressWidthProperty; }
	}

	public int ProgressWidth
	{
		get { return ProgressWidthProperty.GetValue(); }
		set { ProgressWidthProperty.SetValue(value); }
	}

	public Property<int> ProgressPositionProperty
	{
		get { return _privateProgressPositionProperty; }
	}

	public int ProgressPosition
	{
		get { return ProgressPositionProperty.GetValue(); }
		set { ProgressPositionProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		// Registered per frame. For example, end time 100 at Time.time 40 gives 60 seconds for
		// SecondsToString. No lower bound is applied here once the end time has passed.
		UpdateEachFrame(() => TimeLeft = Helper.SecondsToString(_endTime - UnityEngine.Time.time));
	}
}
