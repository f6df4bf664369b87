using System;
using System.Collections.Generic;
using DictionaryInfo;
using EZData;
using UnityEngine;

/// <summary>
/// The crest's choice: a list of icons, one of forms and one of colours, the crest they make, and
/// its saving. Changing the user's alliance's own crest tells the item it takes.
/// </summary>
public class AllianceCrestEditDialogContent : DynamicControl
{
	private readonly Property<string> _privateItemBlockTextProperty = new Property<string>();
	private readonly Property<string> _privateGerbProperty = new Property<string>();
	private readonly Property<Texture2D> _privateCrestIconProperty = new Property<Texture2D>();
	private readonly Property<Texture2D> _privateCrestFormProperty = new Property<Texture2D>();
	private readonly Property<string> _privateSaveTextProperty = new Property<string>();

	protected Item _dictionaryItem;
	private readonly bool _saveGerb;
	private int _icon;
	private int _form;
	private int _color;

	public AllianceCrestEditDialogContent(bool saveGerb)
		: base("AllianceCrestEditDialogContent")
	{
		_saveGerb = saveGerb;
	}

	public Property<string> ItemBlockTextProperty
	{
		get { return _privateItemBlockTextProperty; }
	}

	public string ItemBlockText
	{
		get { return ItemBlockTextProperty.GetValue(); }
		set { ItemBlockTextProperty.SetValue(value); }
	}

	public Property<string> GerbProperty
	{
		get { return _privateGerbProperty; }
	}

	public string Gerb
	{
		get { return GerbProperty.GetValue(); }
		set { GerbProperty.SetValue(value); }
	}

	public Property<Texture2D> CrestIconProperty
	{
		get { return _privateCrestIconProperty; }
	}

	public Texture2D CrestIcon
	{
		get { return CrestIconProperty.GetValue(); }
		set { CrestIconProperty.SetValue(value); }
	}

	public Property<Texture2D> CrestFormProperty
	{
		get { return _privateCrestFormProperty; }
	}

	public Texture2D CrestForm
	{
		get { return CrestFormProperty.GetValue(); }
		set { CrestFormProperty.SetValue(value); }
	}

	public Property<string> SaveTextProperty
	{
		get { return _privateSaveTextProperty; }
	}

	public string SaveText
	{
		get { return SaveTextProperty.GetValue(); }
		set { SaveTextProperty.SetValue(value); }
	}

	/// <summary>Hands the crest chosen to the opener and closes the dialog; the alliance's own crest asks its item or gold.</summary>
	public void Save()
	{
		if (_saveGerb && !HeroActions.CanPay(Braredex.Vikings.Server.API.Dictionary.ItemType.ChangeAllianceGerb))
		{
			return;
		}
		Data.Get<Action<string>>("gerbSelected")?.Invoke(Gerb);
		PanelManager.Instance.Close(FindParent<AllianceCrestEditDialog>());
	}

	protected override void CreateControls()
	{
		int[] indexes = AllianceGerb.Parse(Data.Get<string>("gerb"));
		_icon = indexes[0];
		_form = indexes[1];
		_color = indexes[2];
		AddTopSpacing();
		AddChild(IoCSetup.Resolve<AllianceSelectedCrestsBorder>());
		ClientDictionary dictionary = CoreBase.Game.Dictionary;
		AddCrestList(dictionary.AllianceCrestsIcons.Keys, key => _icon = key - 1);
		AllianceCrestColor color;
		if (dictionary.AllianceCrestsColors.TryGetValue(_color + 1, out color))
		{
			AddCrestList(color.Forms.Keys, key => _form = key - 1);
		}
		AddCrestList(dictionary.AllianceCrestsColors.Keys, key => _color = key - 1);
		SaveText = Language.Common.Save;
		_dictionaryItem = Data.Get<Item>("item");
		if (_saveGerb && _dictionaryItem != null)
		{
			SetItemDescription();
		}
		ShowGerb();
	}

	/// <summary>The room above the crest's frame.</summary>
	protected virtual void AddTopSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}

	/// <summary>Tells which item changing the crest takes.</summary>
	protected virtual void SetItemDescription()
	{
		ItemBlockText = string.Format(Language.Alliance_PlayerIn_Dialog.WithHelpOfItemChangeClanEmblemYouCanChangeYourClanEmblem, (string)Language.Items.Name[_dictionaryItem.Id]);
	}

	/// <summary>A list box of a crest for each key, in the keys' order; a click chooses the key.</summary>
	private void AddCrestList(IEnumerable<int> keys, Action<int> choose)
	{
		IAllianceListBox list = IoCSetup.Resolve<IAllianceListBox>();
		AddChild((DynamicControl)list);
		List<int> sorted = new List<int>(keys);
		sorted.Sort();
		foreach (int key in sorted)
		{
			AllianceCrestItem item = (AllianceCrestItem)list.AddChild(new AllianceCrestItem());
			item.Clicked += widget =>
			{
				choose(key);
				ShowGerb();
			};
		}
	}

	private void ShowGerb()
	{
		Gerb = AllianceGerb.Make(_icon, _form, _color);
		SetImageFromResource(CrestIconProperty, AllianceGerb.IconAsset(Gerb), false, false);
		SetImageFromResource(CrestFormProperty, AllianceGerb.FormAsset(Gerb), false, false);
	}
}
