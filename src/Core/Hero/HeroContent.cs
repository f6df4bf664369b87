/*
 * Builds the hero dialog for the current city: the caption, hook-supplied border and spacing, the
 * hero's values, an experience bar and the equipment block, in that order. ShowHero fills the
 * bound values; it runs once on creation and again on every hero change. The subscription made at
 * the end of CreateControls is dropped in Clean. Rename and ChangeSkin only open their panels.
 */
using Data;
using DictionaryInfo;
using EZData;
using UnityEngine;

/// <summary>
/// The hero of the current city: its name, portrait, level, skill points and energy, its experience
/// bar and its equipment, kept up to date; renaming it and choosing its look start here.
/// </summary>
public class HeroContent : DialogControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<Texture2D> _privatePortraitProperty = new Property<Texture2D>();
	private readonly Property<int> _privateLevelProperty = new Property<int>();
	private readonly Property<int> _privateSkillPointsProperty = new Property<int>();
	private readonly Property<string> _privateEnergyProperty = new Property<string>();

	public HeroContent()
		: base("HeroContent")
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

	public Property<Texture2D> PortraitProperty
	{
		get { return _privatePortraitProperty; }
	}

	public Texture2D Portrait
	{
		get { return PortraitProperty.GetValue(); }
		set { PortraitProperty.SetValue(value); }
	}

	public Property<int> LevelProperty
	{
		get { return _privateLevelProperty; }
	}

	public int Level
	{
		get { return LevelProperty.GetValue(); }
		set { LevelProperty.SetValue(value); }
	}

	public Property<int> SkillPointsProperty
	{
		get { return _privateSkillPointsProperty; }
	}

	public int SkillPoints
	{
		get { return SkillPointsProperty.GetValue(); }
		set { SkillPointsProperty.SetValue(value); }
	}

	public Property<string> EnergyProperty
	{
		get { return _privateEnergyProperty; }
	}

	/// <summary>The hero's spell power against the most it holds, e.g. "20/100".</summary>
	public string Energy
	{
		get { return EnergyProperty.GetValue(); }
		set { EnergyProperty.SetValue(value); }
	}

	public void Rename()
	{
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<RenameHeroContent>());
	}

	public void ChangeSkin()
	{
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<ChangeSkinPanel>());
	}

	public override void Clean()
	{
		// Removing the handler before base.Clean keeps hero changes from updating a control that
		// is gone.
		CoreBase.Game.HeroChanged -= ShowHero;
		base.Clean();
	}

	protected override void CreateControls()
	{
		Caption = Language.Menu_Dialog.Hero;
		TopBorder();
		AddTopSpacing();
		ShowHero();
		AddChild(IoCSetup.Resolve<HeroExpBarControl>());
		AddChild(IoCSetup.Resolve<HeroEquipmentBlock>());
		AddBottomSpacing();
		// ShowHero has already run once above, so this subscription only covers later changes.
		CoreBase.Game.HeroChanged += ShowHero;
	}

	protected virtual void TopBorder()
	{
	}

	protected virtual void AddTopSpacing()
	{
		AddChild(new VBorderSpacingControl(8));
	}

	protected virtual void AddBottomSpacing()
	{
		AddChild(new VBorderSpacingControl(8));
	}

	private void ShowHero()
	{
		// Reads the current city's hero on every call, so after a city switch the next hero change
		// shows the other city's hero.
		HeroData hero = CoreBase.Game.User.CurrentCity.Hero;
		Name = hero.Name;
		Level = hero.Level;
		SkillPoints = hero.SkillPoints;
		// Both numbers get separators, and the maximum comes from the game dictionary rather than
		// the hero.
		Energy = Helper.FormatNumberWithSeparator(hero.SpellPower) + "/" + Helper.FormatNumberWithSeparator(CoreBase.Game.Dictionary.MaxSpellPower);
		HeroSkin skin;
		// A skin id missing from the dictionary leaves the previous portrait in place, or no
		// portrait on the first fill.
		if (CoreBase.Game.Dictionary.HeroSkins.TryGetValue(hero.SkinId, out skin))
		{
			SetImage(PortraitProperty, skin.Icon);
		}
	}
}
