/*
 * Shows whether the unit in data "unitId" is being trained in the block's city, and how long is
 * left. UnitsUpdated finds the queue entry and hides the block when there is none. It also sets a
 * per-frame update of the remaining time.
 */
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;

/// <summary>The training of a unit (data "unitId") running: how many and the time left.</summary>
public class UnitProgressBlock : BaseBlock
{
	private readonly Property<string> _privateTitleProperty = new Property<string>();
	private readonly Property<string> _privateTimeLeftProperty = new Property<string>();

	public UnitProgressBlock(string prefabName = "UnitProgressBlock")
		: base(prefabName)
	{
	}

	public Property<string> TitleProperty
	{
		get { return _privateTitleProperty; }
	}

	public string Title
	{
		get { return TitleProperty.GetValue(); }
		set { TitleProperty.SetValue(value); }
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

	protected override void CreateControls()
	{
		base.CreateControls();
		UnitsUpdated();
	}

	protected override void UnitsUpdated()
	{
		UnitQueueData work = DataHelper.GetUnitQueueData(Data.CityId, Data.Get<UnitId>("unitId"));
		Visible = work != null;
		Title = work == null ? "" : Language.Barracks_Dialog.Training;
		// The lambda keeps the entry found in this call. With EndTime 500 and Time.time 380 it
		// shows 120 seconds; with no entry it shows an empty string.
		UpdateEachFrame(() => TimeLeft = work == null ? "" : Helper.SecondsToString(work.EndTime - UnityEngine.Time.time));
	}
}
