/*
 * Shows one recovery entry: a colored label with the unit name and count, and a countdown
 * refreshed every frame. Show also stores the city and the entry's key as panel data; the boost
 * and cancel handlers are empty here and are meant to be filled in by derived blocks.
 */
using Data;
using EZData;

/// <summary>A recovery running (the data's QueueKey): the warriors and the time left; it can be sped up or stopped.</summary>
public class HospitalUnderProgressBlock : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();
	private readonly Property<string> _privateTimeLeftProperty = new Property<string>();

	public HospitalUnderProgressBlock()
		: base("HospitalUnderProgressBlock")
	{
	}

	public Property<string> TextProperty
	{
		get { return _privateTextProperty; }
	}

	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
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

	public virtual void BoostClick()
	{
	}

	public virtual void CancelClick()
	{
	}

	/// <summary>Shows the recovery entry as the model has it.</summary>
	public void Show(RecoveryData entry)
	{
		Data = new PanelData { CityId = CoreBase.Game.User.CurrentCity.Id, QueueKey = entry.Key };
		Text = GetRecoveringWarriorsColor() + Language.Lazaret_Dialog.RecoveringWarriors + "[-] " + GetRecoveryQueueColor() + Language.Units.Name[entry.UnitId] + " x" + Helper.FormatNumberWithSeparator(entry.Count) + "[-]";
		// EndTime is compared with Time.time, so it is on the same game clock; the lambda keeps
		// the entry and recomputes the remainder every frame.
		UpdateEachFrame(() => TimeLeft = Helper.SecondsToString(entry.EndTime - UnityEngine.Time.time));
	}

	protected virtual string GetRecoveringWarriorsColor()
	{
		// Opening color tag; each colored span in Text is closed by [-].
		return "[ffffff]";
	}

	protected virtual string GetRecoveryQueueColor()
	{
		return "[ffffff]";
	}
}
