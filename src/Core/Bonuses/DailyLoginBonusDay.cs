using Data;
using EZData;

/// <summary>A day of the daily login bonus: its number, its presents, whether it is today's and whether it was taken.</summary>
public class DailyLoginBonusDay : DynamicControl
{
	private readonly Property<string> _privateDayProperty = new Property<string>();
	private readonly Property<bool> _privateTodayProperty = new Property<bool>();
	private readonly Property<bool> _privateTakenProperty = new Property<bool>();

	private readonly int _day;
	private readonly PresentsData _presents;

	public DailyLoginBonusDay(int day, PresentsData presents)
		: base("DailyLoginBonusDay")
	{
		_day = day;
		_presents = presents;
	}

	public Property<string> DayProperty
	{
		get { return _privateDayProperty; }
	}

	public string Day
	{
		get { return DayProperty.GetValue(); }
		set { DayProperty.SetValue(value); }
	}

	public Property<bool> TodayProperty
	{
		get { return _privateTodayProperty; }
	}

	public bool Today
	{
		get { return TodayProperty.GetValue(); }
		set { TodayProperty.SetValue(value); }
	}

	public Property<bool> TakenProperty
	{
		get { return _privateTakenProperty; }
	}

	public bool Taken
	{
		get { return TakenProperty.GetValue(); }
		set { TakenProperty.SetValue(value); }
	}

	/// <summary>Marks the day against the user's: the days before today are taken, today as the server says.</summary>
	public void Show(DailyBonusData bonus)
	{
		Today = _day == bonus.Day;
		Taken = _day < bonus.Day || (Today && bonus.Taken);
	}

	protected override void CreateControls()
	{
		Day = _day.ToString();
		DynamicControl presents = AddChild(new FlexibleHorizontalLayout());
		foreach (PresentData present in _presents.List)
		{
			presents.AddChild(IoCSetup.Resolve<ChestPresentItem>(present, null));
		}
	}
}
