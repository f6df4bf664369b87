using System.Collections.Generic;
using DictionaryInfo;
using EZData;
using UnityEngine;

/// <summary>
/// The popup of a hero's new level over the main screen: the level passed and its rewards (skill and
/// monster points, gold, power); it shows when the hero passes a level, and taking the reward hides it.
/// </summary>
public class NewHeroLevelPanel : Control
{
	private readonly Property<bool> _privateIsIntroProperty = new Property<bool>();
	private readonly Property<bool> _privateHighVisibleProperty = new Property<bool>();
	private readonly Property<bool> _privateWideVisibleProperty = new Property<bool>();
	private readonly Property<bool> _privateOneRewardVisibleProperty = new Property<bool>();
	private readonly Property<bool> _privateTwoRewardsVisibleProperty = new Property<bool>();
	private readonly Property<bool> _privateRewardVisibleProperty = new Property<bool>();
	private readonly Property<string> _privateAchieveTextProperty = new Property<string>();
	private readonly Property<string> _privateButtonTextProperty = new Property<string>();
	private readonly Property<string> _privateLevelTextProperty = new Property<string>();
	private readonly Property<string> _privateNewLevelTextProperty = new Property<string>();
	private readonly Property<string> _privateRewardsTitleTextProperty = new Property<string>();
	private readonly Property<string> _privateRewardNameProperty = new Property<string>();
	private readonly Property<string> _privateRewardQuantityProperty = new Property<string>();
	private readonly Property<string> _privateRewardName2Property = new Property<string>();
	private readonly Property<string> _privateRewardQuantity2Property = new Property<string>();
	private readonly Property<string> _privateRewardName3Property = new Property<string>();
	private readonly Property<string> _privateRewardQuantity3Property = new Property<string>();
	private readonly Property<Texture2D> _privateHeroImageProperty = new Property<Texture2D>();
	private readonly List<string> _soundsAfterEnd = new List<string>();

	/// <summary>The level shown: the one after the level Show is given.</summary>
	protected int _level;

	/// <summary>The path of the portrait loaded.</summary>
	protected string _heroPath;

	public Property<bool> IsIntroProperty
	{
		get { return _privateIsIntroProperty; }
	}

	/// <summary>Whether it shows as the first level's intro.</summary>
	public bool IsIntro
	{
		get { return IsIntroProperty.GetValue(); }
		set { IsIntroProperty.SetValue(value); }
	}

	public Property<bool> HighVisibleProperty
	{
		get { return _privateHighVisibleProperty; }
	}

	public bool HighVisible
	{
		get { return HighVisibleProperty.GetValue(); }
		set { HighVisibleProperty.SetValue(value); }
	}

	public Property<bool> WideVisibleProperty
	{
		get { return _privateWideVisibleProperty; }
	}

	/// <summary>Whether it shows wide; the 3D models under it hide then.</summary>
	public bool WideVisible
	{
		get { return WideVisibleProperty.GetValue(); }
		set { WideVisibleProperty.SetValue(value); }
	}

	public Property<bool> OneRewardVisibleProperty
	{
		get { return _privateOneRewardVisibleProperty; }
	}

	public bool OneRewardVisible
	{
		get { return OneRewardVisibleProperty.GetValue(); }
		set { OneRewardVisibleProperty.SetValue(value); }
	}

	public Property<bool> TwoRewardsVisibleProperty
	{
		get { return _privateTwoRewardsVisibleProperty; }
	}

	public bool TwoRewardsVisible
	{
		get { return TwoRewardsVisibleProperty.GetValue(); }
		set { TwoRewardsVisibleProperty.SetValue(value); }
	}

	public Property<bool> RewardVisibleProperty
	{
		get { return _privateRewardVisibleProperty; }
	}

	public bool RewardVisible
	{
		get { return RewardVisibleProperty.GetValue(); }
		set { RewardVisibleProperty.SetValue(value); }
	}

	public Property<string> AchieveTextProperty
	{
		get { return _privateAchieveTextProperty; }
	}

	public string AchieveText
	{
		get { return AchieveTextProperty.GetValue(); }
		set { AchieveTextProperty.SetValue(value); }
	}

	public Property<string> ButtonTextProperty
	{
		get { return _privateButtonTextProperty; }
	}

	public string ButtonText
	{
		get { return ButtonTextProperty.GetValue(); }
		set { ButtonTextProperty.SetValue(value); }
	}

	public Property<string> LevelTextProperty
	{
		get { return _privateLevelTextProperty; }
	}

	public string LevelText
	{
		get { return LevelTextProperty.GetValue(); }
		set { LevelTextProperty.SetValue(value); }
	}

	public Property<string> NewLevelTextProperty
	{
		get { return _privateNewLevelTextProperty; }
	}

	public string NewLevelText
	{
		get { return NewLevelTextProperty.GetValue(); }
		set { NewLevelTextProperty.SetValue(value); }
	}

	public Property<string> RewardsTitleTextProperty
	{
		get { return _privateRewardsTitleTextProperty; }
	}

	public string RewardsTitleText
	{
		get { return RewardsTitleTextProperty.GetValue(); }
		set { RewardsTitleTextProperty.SetValue(value); }
	}

	public Property<string> RewardNameProperty
	{
		get { return _privateRewardNameProperty; }
	}

	public string RewardName
	{
		get { return RewardNameProperty.GetValue(); }
		set { RewardNameProperty.SetValue(value); }
	}

	public Property<string> RewardQuantityProperty
	{
		get { return _privateRewardQuantityProperty; }
	}

	/// <summary>The skill points of the level, with its monster points.</summary>
	public string RewardQuantity
	{
		get { return RewardQuantityProperty.GetValue(); }
		set { RewardQuantityProperty.SetValue(value); }
	}

	public Property<string> RewardName2Property
	{
		get { return _privateRewardName2Property; }
	}

	public string RewardName2
	{
		get { return RewardName2Property.GetValue(); }
		set { RewardName2Property.SetValue(value); }
	}

	public Property<string> RewardQuantity2Property
	{
		get { return _privateRewardQuantity2Property; }
	}

	/// <summary>The gold of the level.</summary>
	public string RewardQuantity2
	{
		get { return RewardQuantity2Property.GetValue(); }
		set { RewardQuantity2Property.SetValue(value); }
	}

	public Property<string> RewardName3Property
	{
		get { return _privateRewardName3Property; }
	}

	public string RewardName3
	{
		get { return RewardName3Property.GetValue(); }
		set { RewardName3Property.SetValue(value); }
	}

	public Property<string> RewardQuantity3Property
	{
		get { return _privateRewardQuantity3Property; }
	}

	/// <summary>The power of the level.</summary>
	public string RewardQuantity3
	{
		get { return RewardQuantity3Property.GetValue(); }
		set { RewardQuantity3Property.SetValue(value); }
	}

	public Property<Texture2D> HeroImageProperty
	{
		get { return _privateHeroImageProperty; }
	}

	/// <summary>The portrait of the hero's look.</summary>
	public Texture2D HeroImage
	{
		get { return HeroImageProperty.GetValue(); }
		set { HeroImageProperty.SetValue(value); }
	}

	/// <summary>Shows itself whenever the hero passes a level.</summary>
	public override void Init()
	{
		CoreBase.Game.HeroLevelPassed -= Show;
		CoreBase.Game.HeroLevelPassed += Show;
	}

	/// <summary>Shows the level after the one given, e.g. Show(4) shows level 5, with its rewards.</summary>
	public virtual void Show(int level)
	{
		_level = level + 1;
		HeroLevel info = CoreBase.Game.Dictionary.HeroLevels[_level];
		WideVisible = true;
		RewardVisible = true;
		AchieveText = Language.GettingLevel_Dialog.YourHeroGot;
		ButtonText = Language.Common.Take;
		LevelText = _level.ToString();
		NewLevelText = Language.GettingLevel_Dialog.NewLevel;
		RewardsTitleText = Language.GettingLevel_Dialog.Reward;
		RewardName = Language.GettingLevel_Dialog.PointsOfSkills;
		RewardQuantity = Helper.FormatAwardValueWithSeparator(info.Points) + "/" + Helper.FormatAwardValueWithSeparator(info.PointsMonstr);
		RewardName2 = Language.Common.Gold;
		RewardQuantity2 = Helper.FormatAwardValueWithSeparator(info.Money);
		RewardName3 = Language.Common.Power;
		RewardQuantity3 = Helper.FormatAwardValueWithSeparator(info.Power);
		Visible = true;
	}

	/// <summary>Takes the reward: the popup hides.</summary>
	public void Take()
	{
		Visible = false;
		WideVisible = false;
		Hided();
	}

	/// <summary>Plays the sounds kept for the popup's end.</summary>
	protected virtual void Hided()
	{
		foreach (string sound in _soundsAfterEnd)
		{
			SoundManager.Instance.PlaySoundByName(sound, "");
		}
		_soundsAfterEnd.Clear();
	}

	/// <summary>Keeps the sound to play when the popup ends.</summary>
	protected void PlaySoundAfterEnd(string sound)
	{
		_soundsAfterEnd.Add(sound);
	}

	/// <summary>Runs the popup's particles at the game's speed; the base has none to run.</summary>
	protected void SetupParticlesSpeed()
	{
	}
}
