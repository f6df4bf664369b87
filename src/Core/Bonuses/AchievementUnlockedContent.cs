using EZData;

/// <summary>Tells of an achievement the server reports unlocked: its game service id and its steps.</summary>
public class AchievementUnlockedContent : DialogControl
{
	private readonly Property<string> _privateTitleProperty = new Property<string>();
	private readonly Property<string> _privateStepsProperty = new Property<string>();

	protected readonly string _achievement;
	protected readonly int _steps;

	public AchievementUnlockedContent(string achievement, int steps)
		: base("AchievementUnlockedContent")
	{
		_achievement = achievement;
		_steps = steps;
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

	public Property<string> StepsProperty
	{
		get { return _privateStepsProperty; }
	}

	public string Steps
	{
		get { return StepsProperty.GetValue(); }
		set { StepsProperty.SetValue(value); }
	}

	/// <summary>Closes this content, wherever it stands among the open panels.</summary>
	public override void Close()
	{
		PanelManager.Instance.Close(this);
	}

	protected override void CreateControls()
	{
		Caption = Language.GooglePlay_Dialog.WinName;
		Title = FormatTitle();
		Steps = _steps.ToString();
	}

	/// <summary>The title: the achievement's name where the dictionary knows it.</summary>
	protected virtual string FormatTitle()
	{
		int id = string.IsNullOrEmpty(_achievement) ? -1 : GoogleAchievementManager.GetAchievementId(_achievement);
		return string.Format(Language.GooglePlay_Dialog.PlayerGotAchievment, id < 0 ? "" : (string)Language.GooglePlay_Dialog.Achievements_Name[id]);
	}
}
