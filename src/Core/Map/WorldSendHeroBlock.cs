using Braredex.Vikings.Server.API;
using Data;
using DictionaryInfo;
using EZData;
using UnityEngine;

/// <summary>The city's hero, to lead the forces sent (data CityId): its name, level and look; a tap chooses it while it is at home.</summary>
public class WorldSendHeroBlock : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateLevelProperty = new Property<string>();
	private readonly Property<Texture2D> _privateIconProperty = new Property<Texture2D>();
	private readonly Property<string> _privateDescriptionProperty = new Property<string>();
	private readonly Property<string> _privateHeroBusyTextProperty = new Property<string>();
	private readonly Property<bool> _privateSelectedProperty = new Property<bool>();
	private readonly Property<bool> _privateHeroBusyProperty = new Property<bool>();
	private readonly Property<bool> _privateFantomBusyProperty = new Property<bool>();

	protected CityData _city;

	public WorldSendHeroBlock()
		: base("World/SendHeroBlock")
	{
	}

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
	}

	public Property<string> LevelProperty
	{
		get { return _privateLevelProperty; }
	}

	public string Level
	{
		get { return LevelProperty.GetValue(); }
		set { LevelProperty.SetValue(value); }
	}

	public Property<Texture2D> IconProperty
	{
		get { return _privateIconProperty; }
	}

	public Texture2D Icon
	{
		get { return IconProperty.GetValue(); }
		set { IconProperty.SetValue(value); }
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

	public Property<string> HeroBusyTextProperty
	{
		get { return _privateHeroBusyTextProperty; }
	}

	public string HeroBusyText
	{
		get { return HeroBusyTextProperty.GetValue(); }
		set { HeroBusyTextProperty.SetValue(value); }
	}

	public Property<bool> SelectedProperty
	{
		get { return _privateSelectedProperty; }
	}

	/// <summary>Whether the hero goes with the forces.</summary>
	public bool Selected
	{
		get { return SelectedProperty.GetValue(); }
		set { SelectedProperty.SetValue(value); }
	}

	public Property<bool> HeroBusyProperty
	{
		get { return _privateHeroBusyProperty; }
	}

	public bool HeroBusy
	{
		get { return HeroBusyProperty.GetValue(); }
		set { HeroBusyProperty.SetValue(value); }
	}

	public Property<bool> FantomBusyProperty
	{
		get { return _privateFantomBusyProperty; }
	}

	/// <summary>Whether no phantom can lead in the hero's place: there is none, or it is away.</summary>
	public bool FantomBusy
	{
		get { return FantomBusyProperty.GetValue(); }
		set { FantomBusyProperty.SetValue(value); }
	}

	/// <summary>Chooses the hero to lead, or leaves it at home; a hero away can't be chosen.</summary>
	public void Toggle()
	{
		Selected = !Selected && !HeroBusy;
	}

	protected override void CreateControls()
	{
		_city = CoreBase.Game.User.GetCity(Data.CityId);
		Name = _city.Hero.Name;
		Level = Language.Attack_Dialog.LevelOfHero + ": " + _city.Hero.Level;
		HeroSkin skin;
		if (CoreBase.Game.Dictionary.HeroSkins.TryGetValue(_city.Hero.SkinId, out skin))
		{
			SetImage(IconProperty, skin.Icon);
		}
		UpdateHeroFantom();
	}

	/// <summary>Whether the hero, or the phantom standing in for it (FantomId, 0 where none), can lead, with the texts telling it.</summary>
	protected virtual void UpdateHeroFantom()
	{
		HeroBusy = _city.Hero.State != HeroStateType.Idle;
		FantomBusy = _city.Hero.FantomId == 0 || HeroBusy;
		Description = HeroBusy ? string.Empty : Language.Attack_Dialog.TroopLedByHeroGetsAdditionalBonusesToCharacteristics;
		HeroBusyText = HeroBusy ? Language.Attack_Dialog.YourHeroIsOnTheMarch : string.Empty;
		Selected = Selected && !HeroBusy;
	}
}
