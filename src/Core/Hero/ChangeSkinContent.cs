using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;
using EZData;

/// <summary>
/// The hero's looks, the one it has chosen first: taking another costs an appearance item, or else its
/// price in gold; the look the hero has already is refused with its message.
/// </summary>
public class ChangeSkinContent : DynamicControl
{
	private const int TileSize = 112;
	private const int RowTiles = 4;

	private readonly Property<string> _privateDescriptionProperty = new Property<string>();
	private readonly Property<string> _privatePlayerHasProperty = new Property<string>();
	private readonly List<ChangeSkinItem> _skins = new List<ChangeSkinItem>();

	/// <summary>The index of the look chosen, the one the icons scroll to.</summary>
	protected int _skinItemsScroll;
	protected Scroll _skinsScroll;

	public ChangeSkinContent()
		: base("ChangeSkinContent")
	{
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

	public Property<string> PlayerHasProperty
	{
		get { return _privatePlayerHasProperty; }
	}

	/// <summary>How many appearance items the user owns.</summary>
	public string PlayerHas
	{
		get { return PlayerHasProperty.GetValue(); }
		set { PlayerHasProperty.SetValue(value); }
	}

	/// <summary>Gives the hero the look chosen.</summary>
	public void Apply()
	{
		HeroSkin skin = _skins[_skinItemsScroll].Skin;
		if (skin.Id == CoreBase.Game.User.CurrentCity.Hero.SkinId)
		{
			HeroActions.Refuse(Language.Message.YouveAlreadyActivatedSkin);
		}
		else if (HeroActions.CanPay(ItemType.HeroSkinItem))
		{
			CoreBase.Server.Hero.SetSkin(skin.Id);
		}
	}

	public override void Clean()
	{
		CoreBase.Game.HeroChanged -= ShowHero;
		base.Clean();
	}

	protected override void CreateControls()
	{
		SetDescriptionText();
		_skinsScroll = AddChild<Scroll>();
		foreach (HeroSkin skin in CoreBase.Game.Dictionary.HeroSkins.Values)
		{
			ChangeSkinItem item = new ChangeSkinItem(skin);
			item.Chosen += Choose;
			_skins.Add(item);
			_skinsScroll.AddChild(item);
		}
		AddEmptySkins();
		ShowHero();
		if (_skins.Count > 0)
		{
			Choose(_skins.Find(s => s.Current) ?? _skins[0]);
		}
		CoreBase.Game.HeroChanged += ShowHero;
	}

	protected virtual void SetDescriptionText()
	{
		Item item = DataHelper.GetItemInfo(ItemType.HeroSkinItem);
		Description = string.Format(Language.PalaceWarrior_ChangeHeroAppearance_Screen.WithHelpOfItemChangingAppearanceYouAtAnyTimeCanChangeLookOfYourHero, item == null ? "" : (string)Language.Items.Name[item.Id]);
	}

	/// <summary>Fills the row of looks up with empty tiles.</summary>
	protected virtual void AddEmptySkins()
	{
		for (int i = _skins.Count; i < RowTiles; i++)
		{
			_skinsScroll.AddChild(new SpacingControl(TileSize, TileSize));
		}
	}

	/// <summary>Scrolls the icons to the look chosen.</summary>
	protected virtual void ScrollIcons(UIScrollView scroll)
	{
	}

	private void Choose(ChangeSkinItem chosen)
	{
		_skinItemsScroll = _skins.IndexOf(chosen);
		foreach (ChangeSkinItem item in _skins)
		{
			item.Selected = item == chosen;
		}
		ScrollIcons(_skinsScroll.Instance.GetComponent<UIScrollView>() ?? _skinsScroll.Instance.AddComponent<UIScrollView>());
	}

	private void ShowHero()
	{
		ItemData owned = DataHelper.GetUserItem(ItemType.HeroSkinItem);
		PlayerHas = Language.PalaceWarrior_ChangeHeroAppearance_Screen.PlayerHas + " " + (owned == null ? 0 : owned.Count);
		foreach (ChangeSkinItem item in _skins)
		{
			item.Current = item.Skin.Id == CoreBase.Game.User.CurrentCity.Hero.SkinId;
		}
	}
}
