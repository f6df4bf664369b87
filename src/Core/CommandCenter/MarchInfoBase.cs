using System;
using Braredex.Vikings.Server.API;
using Data;
using EZData;

/// <summary>
/// A march shown: what it goes for, its target and warriors in the skin's colours, its time left and
/// the way made, kept up to date while it shows.
/// </summary>
public class MarchInfoBase : DynamicControl
{
	private readonly Property<string> _privateTitleProperty = new Property<string>();
	private readonly Property<string> _privateDescriptionProperty = new Property<string>();
	private readonly Property<string> _privateTimeProperty = new Property<string>();
	private readonly Property<float> _privateProgressProperty = new Property<float>();
	private readonly Property<int> _privateProgressSliderPositionProperty = new Property<int>();

	protected readonly MarchBaseData _marchBase;
	protected readonly IMarchInfoBaseHelper _helper;

	public MarchInfoBase(MarchBaseData march, string prefabName)
		: base(prefabName)
	{
		_marchBase = march;
		_helper = IoCSetup.Resolve<IMarchInfoBaseHelper>();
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

	public Property<string> DescriptionProperty
	{
		get { return _privateDescriptionProperty; }
	}

	public string Description
	{
		get { return DescriptionProperty.GetValue(); }
		set { DescriptionProperty.SetValue(value); }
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

	public Property<float> ProgressProperty
	{
		get { return _privateProgressProperty; }
	}

	public float Progress
	{
		get { return ProgressProperty.GetValue(); }
		set { ProgressProperty.SetValue(value); }
	}

	public Property<int> ProgressSliderPositionProperty
	{
		get { return _privateProgressSliderPositionProperty; }
	}

	public int ProgressSliderPosition
	{
		get { return ProgressSliderPositionProperty.GetValue(); }
		set { ProgressSliderPositionProperty.SetValue(value); }
	}

	public MarchBaseData MarchBase
	{
		get { return _marchBase; }
	}

	/// <summary>The march as one of the user's own, or null.</summary>
	public MarchData March
	{
		get { return _marchBase as MarchData; }
	}

	public bool IsMyMarch
	{
		get { return March != null; }
	}

	/// <summary>What the march goes for, as its caption says.</summary>
	public static string TitleOf(MarchBaseData march)
	{
		switch (march.Type)
		{
			case MarchType.Attack:
				return march.IsAssault ? Language.CommandCenter_Dialog.OnslaughtOnTownOfJarlN : Language.CommandCenter_Dialog.YouAttackCityOfPlayer;
			case MarchType.Reinforcement:
				return Language.CommandCenter_Dialog.YouSentReinforcementsToPlayer;
			case MarchType.Return:
				return Language.CommandCenter_Dialog.TroopReturnsFromCityOfPlayer;
			default:
				return Language.CommandCenter_Dialog.ProductionIsPerformed;
		}
	}

	protected override void CreateControls()
	{
		UpdateDescription();
		UpdateEachFrame(Tick);
	}

	/// <summary>The march's title, and its target and warriors in the skin's colours.</summary>
	protected virtual void UpdateDescription()
	{
		Title = TitleOf(_marchBase);
		Description = "[" + _helper.LocationNameColor + "]" + _marchBase.Target + "[-] [" + _helper.DescriptionColor + "]" + Language.CommandCenter_Dialog.NumberOfForces + " " + Helper.FormatNumberWithSeparator(DataHelper.GetUnitsCount(_marchBase.Units)) + "[-]";
	}

	/// <summary>Shows the time left and the way made.</summary>
	private void Tick()
	{
		float left = Math.Max(0f, _marchBase.EndTime - UnityEngine.Time.time);
		Time = Helper.SecondsToString(left);
		Progress = _marchBase.Time > 0 ? 1f - left / _marchBase.Time : 1f;
		ProgressSliderPosition = _helper.GetProgressSliderPosition(March == null || March.IsOut, Progress);
	}
}
