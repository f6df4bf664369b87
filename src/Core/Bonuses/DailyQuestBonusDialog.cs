using Data;
using EZData;

/// <summary>The bonus of a day's quests done (data "bonus"): its presents; taking it credits them on the server.</summary>
public class DailyQuestBonusDialog : CompactDialog
{
	private readonly Property<string> _privateTextProperty = new Property<string>();
	private readonly Property<string> _privateTakeTextProperty = new Property<string>();

	public DailyQuestBonusDialog(string prefabName = "DailyQuestBonusDialog")
		: base(prefabName)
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

	public Property<string> TakeTextProperty
	{
		get { return _privateTakeTextProperty; }
	}

	public string TakeText
	{
		get { return TakeTextProperty.GetValue(); }
		set { TakeTextProperty.SetValue(value); }
	}

	protected QuestBonusData Bonus
	{
		get { return Data.Get<QuestBonusData>("bonus"); }
	}

	/// <summary>Opens the dialog of the bonus, the monster quests' one for a monster bonus.</summary>
	public static void Open(QuestBonusData bonus)
	{
		PanelData data = new PanelData();
		data.Set("bonus", bonus);
		DailyQuestBonusDialog dialog = bonus.Type == QuestBonusType.Monster ? IoCSetup.Resolve<MonsterDailyQuestBonusDialog>() : IoCSetup.Resolve<DailyQuestBonusDialog>();
		PanelManager.Instance.OpenPanel(dialog, data);
	}

	/// <summary>Takes the bonus on the server; the dialog closes once it is credited.</summary>
	public void Take()
	{
		if (CoreBase.Server.Bonus.TakeQuestBonus(Bonus.Id))
		{
			Close();
		}
	}

	/// <summary>Closes this dialog, wherever it stands among the open ones.</summary>
	public override void Close()
	{
		PanelManager.Instance.Close(this);
	}

	protected override void CreateControls()
	{
		Caption = Language.Tasks_Dialog.Reward;
		Text = GetText();
		TakeText = Language.Common.Take;
		DynamicControl bg = AddChild<BackgroundControl>();
		DynamicControl presents = bg.AddChild(new FlexibleHorizontalLayout());
		foreach (PresentData present in Bonus.Presents.List)
		{
			presents.AddChild(IoCSetup.Resolve<ChestPresentItem>(present, null));
		}
		AddCompactControl(presents);
		AddBottomSpacing(bg);
		CalculateCompact();
	}

	/// <summary>What the dialog says of the quests done.</summary>
	protected virtual string GetText()
	{
		return Language.Tasks_Dialog.TaskIsDone;
	}

	protected virtual void AddBottomSpacing(DynamicControl bg)
	{
	}
}
