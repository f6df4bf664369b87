/*
 * Shows one of the dictionary's assault start times by its index and marks whether it is the
 * chosen one. The same index selects the seconds from CoreBase.Game.Dictionary.AssaultStartTimes
 * and the caption from Language.Locations_Dialog.Timing. Both lists must therefore be in the same
 * order and long enough for that index. A click calls Choose on the enclosing
 * SelectAssaultStartTimePanel and passes this item to it.
 */
using EZData;

/// <summary>A start time to choose: its name and its seconds, chosen or not; a click chooses it.</summary>
public class AssaultStartTimeItem : DynamicControl
{
	private readonly Property<string> _privateTimeNameProperty = new Property<string>();
	private readonly Property<string> _privateTimeProperty = new Property<string>();
	private readonly Property<bool> _privateIsActiveProperty = new Property<bool>();

	protected readonly int _timeIndex;
	/// <summary>
	/// Only the initial state; after creation, IsActive holds the current one.
	/// </summary>
	private readonly bool _isActive;

	public AssaultStartTimeItem(int timeIndex, bool isActive = false)
		: base("AssaultStartTimeItem")
	{
		_timeIndex = timeIndex;
		_isActive = isActive;
	}

	public Property<string> TimeNameProperty
	{
		get { return _privateTimeNameProperty; }
	}

	public string TimeName
	{
		get { return TimeNameProperty.GetValue(); }
		set { TimeNameProperty.SetValue(value); }
	}

	public Property<string> TimeProperty
	{
		get { return _privateTimeProperty; }
	}

	public string Time
	{
		get { return TimeProperty.GetValue(); }
		set { TimeProperty.SetValue(value); }
	}

	public Property<bool> IsActiveProperty
	{
		get { return _privateIsActiveProperty; }
	}

	public bool IsActive
	{
		get { return IsActiveProperty.GetValue(); }
		set { IsActiveProperty.SetValue(value); }
	}

	/// <summary>The index of the start time in the dictionary's and the captions' order.</summary>
	public int TimeIndex
	{
		get { return _timeIndex; }
	}

	public void Select()
	{
		// Requires a SelectAssaultStartTimePanel among the ancestors; the item passes itself so
		// the panel knows which time was picked.
		FindParent<SelectAssaultStartTimePanel>().Choose(this);
	}

	public virtual void SetIsActive(bool value)
	{
		IsActive = value;
		// The caption is set again with the flag on every call, from the same index.
		TimeName = Language.Locations_Dialog.Timing[_timeIndex];
	}

	protected override void CreateControls()
	{
		// The seconds are formatted once, at creation, and SetIsActive does not change them.
		Time = Helper.SecondsToString(CoreBase.Game.Dictionary.AssaultStartTimes[_timeIndex]);
		SetIsActive(_isActive);
	}
}
