/*
 * Jewel combining block with four input tiles, two on each side of the center. It looks up the
 * combine and donate buttons and the result image tweens in the prefab, restores the tile state
 * from the first queued craft, and listens for craft, jewel and building changes. It binds the
 * result class background, a buttons-enabled flag and a fuse text flag. It computes the combine
 * time from the workshop's fusing speed bonus, and runs the completion effect using all four
 * tiles.
 */
using UnityEngine;
using EZData;
using UISprite = global::UISprite;
using ClientDictionary = global::ClientDictionary;
using Language = global::Language;
using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;
using ControlData = global::Zigfrid.EasyDynamicPanels.ControlData;

namespace Veltelix
{
	public class JewelryCombinationBlock : global::JewelryCombinationBlock
	{
		public JewelryCombinationBlock()
		{
		}

		protected override void CreateControls()
		{
			// Tile positions are mirrored: -308 and -177 on the left, 177 and 308 on the right,
			// all at y -71.
			AddCombinationTile(new Vector3(-308, -71));
			AddCombinationTile(new Vector3(-177, -71));
			AddCombinationTile(new Vector3(177, -71));
			AddCombinationTile(new Vector3(308, -71));
			CoreBase.Game.CraftManager.JewelCraftChanged += OnJewelCraftChanged;

			// These lookups need the listed child paths in the prefab. The three result lookups
			// share one image object.
			_combineButton = Instance.transform.Find("CombineButton/Enabled").GetComponent<UIButton>();
			_donateButton = Instance.transform.Find("DonateButton/Enabled").GetComponent<UIButton>();
			_jewelTweenAlpha = Instance.transform.Find("CraftCompleteFX/Icons/ResultMaterialImage").GetComponent<TweenAlpha>();
			_jewelTweenScale = Instance.transform.Find("CraftCompleteFX/Icons/ResultMaterialImage").GetComponent<TweenScale>();
			_resultTexture = Instance.transform.Find("CraftCompleteFX/Icons/ResultMaterialImage").GetComponent<UITexture>();
			_completeEffectGameObject = Instance.transform.FindChild("CraftCompleteFX").gameObject;

			// Reset and check run only after the references above are set.
			ResetValues();
			CheckCraft();

			// With a queued craft, tiles are set from the first entry, one class below that
			// entry's class. JewelAdded is only subscribed in this case.
			if (CoreBase.Game.User.JewelCraftQueue.Count > 0)
			{
				UpdateTilesEnabling(JewelryActions.CombineCount, CoreBase.Game.User.JewelCraftQueue.First().Value.Id,
					CoreBase.Game.User.JewelCraftQueue.First().Value.ClassType - 1);
				CoreBase.Game.CraftManager.JewelAdded += OnJewelAdded;
			}

			// Subscribed on every CreateControls, whatever the queue holds.
			CoreBase.Game.BuildingManager.Changed += BuildingChangedHandler;
		}

		protected override void ClearResultImages()
		{
			base.ClearResultImages();
			// Passing null clears the class background as well.
			SetImageFromResource(ResultMaterialClassProperty, null, false, false);
		}

		protected override void SetJewelClass(MaterialClassType classType)
		{
			// The class's number is appended to the path, e.g. class value 3 loads
			// material_background3.
			SetImageFromResource(ResultMaterialClassProperty,
				"materialClassBackground/material_background" + (int)classType, false, false);
		}

		protected override string ResourcesTextColor()
		{
			return "[c6c2c2]";
		}

		/// <summary>
		/// Set in CreateControls; PlayJewelCompleteAnimation needs that to have run.
		/// </summary>
		private UnityEngine.GameObject _completeEffectGameObject;

		/// <summary>
		/// Backs the bound class background image of the result.
		/// </summary>
		private readonly Property<Texture2D> _privateResultMaterialClassProperty = new Property<Texture2D>();

		public Property<Texture2D> ResultMaterialClassProperty { get { return _privateResultMaterialClassProperty; } }

		public Texture2D ResultMaterialClass
		{
			get { return ResultMaterialClassProperty.GetValue(); }
			set { ResultMaterialClassProperty.SetValue(value); }
		}

		private readonly Property<bool> _privateIsButtonsEnabledProperty = new Property<bool>();

		public Property<bool> IsButtonsEnabledProperty { get { return _privateIsButtonsEnabledProperty; } }

		public bool IsButtonsEnabled
		{
			get { return IsButtonsEnabledProperty.GetValue(); }
			set { IsButtonsEnabledProperty.SetValue(value); }
		}

		private readonly Property<bool> _privateFuseTextEnabledProperty = new Property<bool>();

		public Property<bool> FuseTextEnabledProperty { get { return _privateFuseTextEnabledProperty; } }

		public bool FuseTextEnabled
		{
			get { return FuseTextEnabledProperty.GetValue(); }
			set { FuseTextEnabledProperty.SetValue(value); }
		}

		/// <summary>
		/// The fuse text is shown only while _currentCount is 0, whatever enabled is.
		/// </summary>
		protected override void SetButtonsEnabled(bool enabled)
		{
			IsButtonsEnabled = enabled;
			FuseTextEnabled = _currentCount == 0;
		}

		protected override void SetDisableCombineText(DictionaryInfo.Jewel jewel, MaterialClassType classType)
		{
			SetButtonsEnabled(false);

			var jewelryBuilding = GetJewelryBuilding();
			// Uses the bonuses of the workshop's current level.
			var buildingBonuses = jewelryBuilding.Building.Levels[jewelryBuilding.Level].Bonuses;
			float speed = buildingBonuses[DictionaryInfo.BuildingBonusType.JewelryGemFusingSpeed];
			// Uses the level for the next class (classType + 1), which is the time to craft the
			// output.
			int time = (int)System.Math.Ceiling(jewel.JewelLevels[(int)classType + 1].Time / (1 + speed / 100));
			CombineTimeText = Helper.SecondsToString(time);
		}

		protected override void UpdateTilesDisabledOnJewelAdded()
		{
			// nothing
		}

		protected override void PlayJewelCompleteAnimation()
		{
			// Needs four tiles in _tiles, as CreateControls adds; indexes 0 to 3 are read.
			var completeEffect = _completeEffectGameObject.GetComponent<CraftCompleteEffect>();
			completeEffect.Init();
			completeEffect.currentImage1.mainTexture = _tiles[0].Texture;
			completeEffect.currentImage2.mainTexture = _tiles[1].Texture;
			completeEffect.currentImage3.mainTexture = _tiles[2].Texture;
			completeEffect.currentImage4.mainTexture = _tiles[3].Texture;
			completeEffect.currentClass1.mainTexture = _tiles[0].ClassTexture;
			completeEffect.currentClass2.mainTexture = _tiles[1].ClassTexture;
			completeEffect.currentClass3.mainTexture = _tiles[2].ClassTexture;
			completeEffect.currentClass4.mainTexture = _tiles[3].ClassTexture;

			// Tiles are reset to a count of 4 with an undefined class before the effect plays.
			UpdateTilesEnabling(4, 0, MaterialClassType.Undefined);

			_completeEffectGameObject.GetComponent<Animator>().Play("WorkShopCraftAction");

			// The tweens are stopped and the result image is forced to an opaque white tint at
			// scale 1, so it shows in full whatever state the tweens left.
			_jewelTweenAlpha.enabled = false;
			_jewelTweenScale.enabled = false;
			_resultTexture.color = new Color(1, 1, 1, 1);
			_jewelTweenScale.gameObject.transform.localScale = new Vector3(1, 1, 1);
		}

		protected override void ResetTexts()
		{
			// Clears the count but leaves FuseTextEnabled as it was until SetButtonsEnabled runs
			// again.
			_currentCount = 0;
			CombineTimeText = DonateTimeText = Helper.SecondsToString(0);
			DonateText = CombineResourceText = ResourcesTextColor() + "0";

			// Stops the resource updates that the texts depend on.
			CoreBase.Game.CityManager.ResourcesChanged -= OnResourcesChanged;
		}
	}
}
