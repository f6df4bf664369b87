/*
 * Shows one hero skin with a gender label and its icon. Selected and Current are set from outside.
 * A click through Choose raises Chosen with this item, so a listener can act on the choice.
 */
using System;
using DictionaryInfo;
using EZData;
using UnityEngine;

/// <summary>A look of the hero: its portrait, male or female, whether it is chosen and whether the hero has it now.</summary>
public class ChangeSkinItem : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<Texture2D> _privateIconProperty = new Property<Texture2D>();
	private readonly Property<bool> _privateSelectedProperty = new Property<bool>();
	private readonly Property<bool> _privateCurrentProperty = new Property<bool>();

	public ChangeSkinItem(HeroSkin skin)
		: base("ChangeSkinItem")
	{
		Skin = skin;
	}

	/// <summary>Raised when the look is chosen.</summary>
	public event Action<ChangeSkinItem> Chosen;

	/// <summary>
	/// Set once in the constructor and read-only afterwards.
	/// </summary>
	public HeroSkin Skin { get; }

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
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

	public Property<bool> SelectedProperty
	{
		get { return _privateSelectedProperty; }
	}

	public bool Selected
	{
		get { return SelectedProperty.GetValue(); }
		set { SelectedProperty.SetValue(value); }
	}

	public Property<bool> CurrentProperty
	{
		get { return _privateCurrentProperty; }
	}

	/// <summary>Whether the hero has this look now.</summary>
	public bool Current
	{
		get { return CurrentProperty.GetValue(); }
		set { CurrentProperty.SetValue(value); }
	}

	public void Choose()
	{
		// With no listener, the click does nothing, because the null-conditional call skips the
		// invoke.
		Chosen?.Invoke(this);
	}

	protected override void CreateControls()
	{
		// The label is only Female or Male, by the skin's flag; no other name is shown.
		Name = Skin.Female ? Language.PalaceWarrior_ChangeHeroAppearance_Screen.Female : Language.PalaceWarrior_ChangeHeroAppearance_Screen.Male;
		SetImage(IconProperty, Skin.Icon);
	}
}
