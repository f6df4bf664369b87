/*
 * Shows one assault in a list row, from the AssaultData and the prefab name given at construction.
 * Target, members and forces are set once when the controls are created. The countdown is
 * recomputed on every frame through UpdateEachFrame. Subclasses can override UpdateData or the two
 * format methods to change the text. Open passes the same assault to AssaultDetailsPanel.Open,
 * which keeps only its id.
 */
using EZData;

/// <summary>An assault in the list: its target, its parties and warriors against their most, and its time to start; a click opens its details.</summary>
public class AssaultListItem : DynamicControl
{
	private readonly Property<string> _privateTargetProperty = new Property<string>();
	private readonly Property<string> _privateMembersProperty = new Property<string>();
	private readonly Property<string> _privateForcesProperty = new Property<string>();
	private readonly Property<string> _privateTimeProperty = new Property<string>();

	/// <summary>
	/// Held by reference; the frame callback reads RemainingTime from it each frame, so the
	/// countdown follows changes to this object.
	/// </summary>
	protected readonly AssaultData _assaultData;

	public AssaultListItem(AssaultData assault, string prefabName)
		: base(prefabName)
	{
		_assaultData = assault;
	}

	public Property<string> TargetProperty
	{
		get { return _privateTargetProperty; }
	}

	public string Target
	{
		get { return TargetProperty.GetValue(); }
		set { TargetProperty.SetValue(value); }
	}

	public Property<string> MembersProperty
	{
		get { return _privateMembersProperty; }
	}

	public string Members
	{
		get { return MembersProperty.GetValue(); }
		set { MembersProperty.SetValue(value); }
	}

	public Property<string> ForcesProperty
	{
		get { return _privateForcesProperty; }
	}

	public string Forces
	{
		get { return ForcesProperty.GetValue(); }
		set { ForcesProperty.SetValue(value); }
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

	public void Open()
	{
		AssaultDetailsPanel.Open(_assaultData);
	}

	protected override void CreateControls()
	{
		UpdateData();
	}

	/// <summary>Shows the assault as the model has it.</summary>
	protected virtual void UpdateData()
	{
		Target = _assaultData.Target;
		Members = FormatAssaultMembers();
		Forces = FormatMilitaryCount();
		// Only the time is refreshed each frame; the other labels keep their creation values until
		// the row is rebuilt.
		UpdateEachFrame(() => Time = Language.WarBloc_Dialog.TimeUntilBeginningOfOnslaught + " " + Helper.SecondsToString(_assaultData.RemainingTime));
	}

	protected virtual string FormatAssaultMembers()
	{
		// Parties against their maximum, with no number formatting: 2 of 4 shows as 2/4.
		return Language.WarBloc_Dialog.ParticipantsOfOnslaught + " " + _assaultData.CurrentMarches + "/" + _assaultData.MaxMarches;
	}

	protected virtual string FormatMilitaryCount()
	{
		// Warriors against their maximum, each number formatted with separators.
		return Language.WarBloc_Dialog.Forces + " " + Helper.FormatNumberWithSeparator(_assaultData.CurrentUnits) + "/" + Helper.FormatNumberWithSeparator(_assaultData.MaxUnits);
	}
}
