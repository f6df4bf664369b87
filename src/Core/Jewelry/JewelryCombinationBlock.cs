using System;
using System.Collections.Generic;
using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;
using EZData;
using UnityEngine;

/// <summary>
/// The block of four stones to combine: choosing a stone fills its places with those held of it, up to
/// four; it shows the class it makes, its resources and time, and combines them. While a combination runs
/// its stones stand there; when it ends, the stone it made shows.
/// </summary>
public class JewelryCombinationBlock : DynamicControl
{
	private readonly Property<string> _privateCombineTimeTextProperty = new Property<string>();
	private readonly Property<string> _privateCombineResourceTextProperty = new Property<string>();
	private readonly Property<string> _privateDonateTimeTextProperty = new Property<string>();
	private readonly Property<string> _privateDonateTextProperty = new Property<string>();
	private readonly Property<string> _privateResultTextProperty = new Property<string>();

	protected readonly List<JewelryCombinationTile> _tiles = new List<JewelryCombinationTile>();
	protected int _currentCount;
	protected UIButton _combineButton;
	protected UIButton _donateButton;
	protected TweenAlpha _jewelTweenAlpha;
	protected TweenScale _jewelTweenScale;
	protected UITexture _resultTexture;

	private int _jewelId;
	private MaterialClassType _classType;

	public JewelryCombinationBlock()
		: base("JewelryCombinationBlock")
	{
	}

	public Property<string> CombineTimeTextProperty
	{
		get { return _privateCombineTimeTextProperty; }
	}

	public string CombineTimeText
	{
		get { return CombineTimeTextProperty.GetValue(); }
		set { CombineTimeTextProperty.SetValue(value); }
	}

	public Property<string> CombineResourceTextProperty
	{
		get { return _privateCombineResourceTextProperty; }
	}

	public string CombineResourceText
	{
		get { return CombineResourceTextProperty.GetValue(); }
		set { CombineResourceTextProperty.SetValue(value); }
	}

	public Property<string> DonateTimeTextProperty
	{
		get { return _privateDonateTimeTextProperty; }
	}

	public string DonateTimeText
	{
		get { return DonateTimeTextProperty.GetValue(); }
		set { DonateTimeTextProperty.SetValue(value); }
	}

	public Property<string> DonateTextProperty
	{
		get { return _privateDonateTextProperty; }
	}

	public string DonateText
	{
		get { return DonateTextProperty.GetValue(); }
		set { DonateTextProperty.SetValue(value); }
	}

	public Property<string> ResultTextProperty
	{
		get { return _privateResultTextProperty; }
	}

	/// <summary>The class the combination makes.</summary>
	public string ResultText
	{
		get { return ResultTextProperty.GetValue(); }
		set { ResultTextProperty.SetValue(value); }
	}

	/// <summary>Opens the stones held to choose the one to combine; refused while a combination runs.</summary>
	public void Choose()
	{
		if (CoreBase.Game.User.JewelCraftQueue.Count > 0)
		{
			HeroActions.Refuse(Language.Jewellery_Dialog.ProcessCombineGems);
			return;
		}
		PanelData data = new PanelData();
		data.Set("choose", (Action<int, MaterialClassType>)Fill);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<JewelryItemsPanelContent>(), data);
	}

	/// <summary>Combines the stones chosen, as the rules allow; its end shows the stone made.</summary>
	public void Combine()
	{
		if (JewelryActions.Combine(_jewelId, _classType))
		{
			CoreBase.Game.CraftManager.JewelAdded -= OnJewelAdded;
			CoreBase.Game.CraftManager.JewelAdded += OnJewelAdded;
		}
	}

	public override void Clean()
	{
		CoreBase.Game.CraftManager.JewelCraftChanged -= OnJewelCraftChanged;
		CoreBase.Game.CraftManager.JewelAdded -= OnJewelAdded;
		CoreBase.Game.BuildingManager.Changed -= BuildingChangedHandler;
		CoreBase.Game.CityManager.ResourcesChanged -= OnResourcesChanged;
		base.Clean();
	}

	protected override void CreateControls()
	{
		for (int i = 0; i < JewelryActions.CombineCount; i++)
		{
			AddCombinationTile(Vector3.zero);
		}
		CoreBase.Game.CraftManager.JewelCraftChanged += OnJewelCraftChanged;
		ResetValues();
		CheckCraft();
		if (CoreBase.Game.User.JewelCraftQueue.Count > 0)
		{
			JewelCraftData craft = CoreBase.Game.User.JewelCraftQueue.First().Value;
			UpdateTilesEnabling(JewelryActions.CombineCount, craft.Id, craft.ClassType - 1);
			CoreBase.Game.CraftManager.JewelAdded += OnJewelAdded;
		}
		CoreBase.Game.BuildingManager.Changed += BuildingChangedHandler;
	}

	protected void AddCombinationTile(Vector3 position)
	{
		JewelryCombinationTile tile = new JewelryCombinationTile(position);
		_tiles.Add(tile);
		AddChild(tile);
	}

	/// <summary>Empties the places and the result.</summary>
	protected void ResetValues()
	{
		UpdateTilesEnabling(0, 0, MaterialClassType.Undefined);
	}

	/// <summary>Keeps the buttons off while a combination runs.</summary>
	protected void CheckCraft()
	{
		if (CoreBase.Game.User.JewelCraftQueue.Count > 0)
		{
			SetButtonsEnabled(false);
		}
	}

	/// <summary>Puts the stone in the class in the first places, as many as the count; the undefined class empties them all.</summary>
	protected void UpdateTilesEnabling(int count, int id, MaterialClassType classType)
	{
		_currentCount = classType == MaterialClassType.Undefined ? 0 : Math.Min(count, _tiles.Count);
		_jewelId = id;
		_classType = classType;
		for (int i = 0; i < _tiles.Count; i++)
		{
			_tiles[i].Show(id, i < _currentCount ? classType : MaterialClassType.Undefined);
		}
		ClearResultImages();
		MaterialClassType? next = _currentCount == 0 ? null : CraftActions.Next(classType);
		Jewel jewel = _currentCount == 0 ? null : CoreBase.Game.Dictionary.Jewels[id];
		if (next == null || !jewel.JewelLevels.ContainsKey((int)next.Value))
		{
			ResetTexts();
			SetButtonsEnabled(false);
			return;
		}
		CoreBase.Game.CityManager.ResourcesChanged -= OnResourcesChanged;
		CoreBase.Game.CityManager.ResourcesChanged += OnResourcesChanged;
		SetJewelClass(next.Value);
		CombineResourceText = ResourcesTextColor() + Cost(jewel.JewelLevels[(int)next.Value]);
		if (_currentCount < JewelryActions.CombineCount || CoreBase.Game.User.JewelCraftQueue.Count > 0)
		{
			SetDisableCombineText(jewel, classType);
		}
		else
		{
			SetButtonsEnabled(true);
			CombineTimeText = Helper.SecondsToString(FusingTime(jewel, classType));
		}
	}

	protected virtual void ClearResultImages()
	{
		ResultText = "";
		if (_resultTexture != null)
		{
			_resultTexture.mainTexture = null;
		}
	}

	protected virtual void SetJewelClass(MaterialClassType classType)
	{
		ResultText = CraftActions.ClassColor(classType) + CraftActions.ClassName(classType) + "[-]";
	}

	protected virtual string ResourcesTextColor()
	{
		return "[ffffff]";
	}

	protected virtual void SetButtonsEnabled(bool enabled)
	{
		if (_combineButton != null)
		{
			_combineButton.isEnabled = enabled;
		}
	}

	/// <summary>Shows the time of a combination that can't start yet.</summary>
	protected virtual void SetDisableCombineText(Jewel jewel, MaterialClassType classType)
	{
		SetButtonsEnabled(false);
		CombineTimeText = Helper.SecondsToString(FusingTime(jewel, classType));
	}

	/// <summary>The jewelry of the current city.</summary>
	protected BuildingData GetJewelryBuilding()
	{
		return DataHelper.GetBuildingByType(BuildingType.Jewelry, CoreBase.Game.User.CurrentCity.Id);
	}

	protected virtual void UpdateTilesDisabledOnJewelAdded()
	{
		UpdateTilesEnabling(0, 0, MaterialClassType.Undefined);
	}

	protected virtual void PlayJewelCompleteAnimation()
	{
		if (_jewelTweenAlpha != null)
		{
			_jewelTweenAlpha.enabled = true;
		}
	}

	protected virtual void ResetTexts()
	{
		_currentCount = 0;
		CombineTimeText = DonateTimeText = Helper.SecondsToString(0);
		DonateText = CombineResourceText = ResourcesTextColor() + "0";
		CoreBase.Game.CityManager.ResourcesChanged -= OnResourcesChanged;
	}

	protected void OnJewelCraftChanged()
	{
		if (CoreBase.Game.User.JewelCraftQueue.Count > 0)
		{
			JewelCraftData craft = CoreBase.Game.User.JewelCraftQueue.First().Value;
			UpdateTilesEnabling(JewelryActions.CombineCount, craft.Id, craft.ClassType - 1);
		}
		CheckCraft();
	}

	/// <summary>The combination ended: its stones go, the stone made shows.</summary>
	protected void OnJewelAdded(JewelCraftData craft)
	{
		CoreBase.Game.CraftManager.JewelAdded -= OnJewelAdded;
		PlayJewelCompleteAnimation();
		UpdateTilesDisabledOnJewelAdded();
		ResetTexts();
		SetJewelClass(craft.ClassType);
		if (_resultTexture != null)
		{
			_resultTexture.mainTexture = Resources.Load<Texture2D>(CoreBase.Game.Dictionary.Jewels[craft.Id].Icon);
		}
	}

	protected void BuildingChangedHandler(BuildingData building)
	{
		if (building.Id == (int)BuildingType.Jewelry)
		{
			Reshow();
		}
	}

	protected void OnResourcesChanged()
	{
		Reshow();
	}

	/// <summary>Chooses the stone: its places filled with those held, up to four.</summary>
	private void Fill(int jewelId, MaterialClassType classType)
	{
		UpdateTilesEnabling(CoreBase.Game.CraftManager.JewelCount(jewelId, classType), jewelId, classType);
	}

	private void Reshow()
	{
		if (_currentCount > 0)
		{
			UpdateTilesEnabling(_currentCount, _jewelId, _classType);
		}
	}

	/// <summary>What combining into the level costs, as shown.</summary>
	private static string Cost(JewelLevel level)
	{
		return string.Join(", ", level.Resources.Select(r => r.Key + " " + Helper.FormatNumberWithSeparator(r.Value)));
	}

	/// <summary>The seconds combining into the class above takes, shortened by the jewelry's fusing speed.</summary>
	private int FusingTime(Jewel jewel, MaterialClassType classType)
	{
		float speed = DataHelper.GetBuildingBonusType(CoreBase.Game.User.CurrentCity.Id, BuildingType.Jewelry, BuildingBonusType.JewelryGemFusingSpeed);
		return (int)Math.Ceiling(jewel.JewelLevels[(int)classType + 1].Time / (1 + speed / 100));
	}
}
