/*
 * Holds the state of the avatar change dialog: the bound textures and labels, the old and new
 * avatar urls, and whether the player holds the item that waives the price. CreateControls finds
 * the current avatar's position in the dictionary's list and passes it to the virtual
 * SetSelectedAvatar, which does nothing here. Apply then checks for a change and for enough gold
 * before asking the server to set the avatar and going back.
 */
using EZData;
using UnityEngine;

/// <summary>
/// The avatar shown and the one chosen; applying it costs a rename item, or else its price in gold.
/// </summary>
public class ChangePlayerAvatarBlock : DynamicControl
{
	private readonly Property<Texture2D> _privateMainAvatarProperty = new Property<Texture2D>();
	private readonly Property<Texture2D> _privateImageProperty = new Property<Texture2D>();
	private readonly Property<string> _privateSelectAvatarLabelProperty = new Property<string>();
	private readonly Property<string> _privateBuyAndUseButtonTextProperty = new Property<string>();
	private readonly Property<string> _privateUseButtonTextProperty = new Property<string>();
	private readonly Property<string> _privateCountProperty = new Property<string>();
	private readonly Property<int> _privatePriceProperty = new Property<int>();
	private readonly Property<string> _privateChangeAvatarItemDescriptionProperty = new Property<string>();
	private readonly Property<bool> _privateHasItemProperty = new Property<bool>();

	/// <summary>
	/// Apply compares these two by string value, so two nulls count as no change.
	/// </summary>
	protected string _oldAvatarUrl;
	protected string _newAvatarUrl;
	/// <summary>
	/// This reaches the bound HasItem only in PostUpdateLayout.
	/// </summary>
	protected bool hasItem;

	public ChangePlayerAvatarBlock()
		: base("ChangePlayerAvatarBlock")
	{
	}

	public Property<Texture2D> MainAvatarProperty
	{
		get { return _privateMainAvatarProperty; }
	}

	public Texture2D MainAvatar
	{
		get { return MainAvatarProperty.GetValue(); }
		set { MainAvatarProperty.SetValue(value); }
	}

	public Property<Texture2D> ImageProperty
	{
		get { return _privateImageProperty; }
	}

	public Texture2D Image
	{
		get { return ImageProperty.GetValue(); }
		set { ImageProperty.SetValue(value); }
	}

	public Property<string> SelectAvatarLabelProperty
	{
		get { return _privateSelectAvatarLabelProperty; }
	}

	public string SelectAvatarLabel
	{
		get { return SelectAvatarLabelProperty.GetValue(); }
		set { SelectAvatarLabelProperty.SetValue(value); }
	}

	public Property<string> BuyAndUseButtonTextProperty
	{
		get { return _privateBuyAndUseButtonTextProperty; }
	}

	public string BuyAndUseButtonText
	{
		get { return BuyAndUseButtonTextProperty.GetValue(); }
		set { BuyAndUseButtonTextProperty.SetValue(value); }
	}

	public Property<string> UseButtonTextProperty
	{
		get { return _privateUseButtonTextProperty; }
	}

	public string UseButtonText
	{
		get { return UseButtonTextProperty.GetValue(); }
		set { UseButtonTextProperty.SetValue(value); }
	}

	public Property<string> CountProperty
	{
		get { return _privateCountProperty; }
	}

	public string Count
	{
		get { return CountProperty.GetValue(); }
		set { CountProperty.SetValue(value); }
	}

	public Property<int> PriceProperty
	{
		get { return _privatePriceProperty; }
	}

	public int Price
	{
		get { return PriceProperty.GetValue(); }
		set { PriceProperty.SetValue(value); }
	}

	public Property<string> ChangeAvatarItemDescriptionProperty
	{
		get { return _privateChangeAvatarItemDescriptionProperty; }
	}

	public string ChangeAvatarItemDescription
	{
		get { return ChangeAvatarItemDescriptionProperty.GetValue(); }
		set { ChangeAvatarItemDescriptionProperty.SetValue(value); }
	}

	public Property<bool> HasItemProperty
	{
		get { return _privateHasItemProperty; }
	}

	public bool HasItem
	{
		get { return HasItemProperty.GetValue(); }
		set { HasItemProperty.SetValue(value); }
	}

	/// <summary>Takes the chosen avatar; refused when nothing changed or the gold is short of the price.</summary>
	public void Apply()
	{
		if (_newAvatarUrl == _oldAvatarUrl)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.YouHaventMadeAnyChanges, null, null);
			return;
		}
		// TryGetValue leaves gold at zero when the city has no "gold" entry, so any positive price
		// is then refused unless the item is held.
		long gold;
		CoreBase.Game.User.CurrentCity.Resources.TryGetValue("gold", out gold);
		// The item waives the price. With Price 100 and 80 gold, the change is refused without the
		// item and goes through with it.
		if (!hasItem && gold < Price)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.ImpossibleToPerformActionNotEnoughGoldGoToBankToBuyGold, null, null);
			return;
		}
		// Reached only when the avatar differs and either the item is held or the gold covers
		// Price.
		CoreBase.Server.Account.SetAvatar(_newAvatarUrl);
		PanelManager.Back();
	}

	protected override void CreateControls()
	{
		// IndexOf gives -1 when the user's avatar is not in the dictionary's list, and that -1 is
		// passed on as it is.
		SetSelectedAvatar(CoreBase.Game.Dictionary.Avatars.IndexOf(CoreBase.Game.User.Avatar));
	}

	protected virtual void SetSelectedAvatar(int index)
	{
	}

	protected override void PostUpdateLayout()
	{
		HasItem = hasItem;
	}
}
