/*
 * Builds the city map from sprite renderers described by CityViewSpriteProxy children: Init
 * collects each proxy's name and position, LoadMapSprites loads the container from Resources
 * asynchronously, CreateMapSprites makes one renderer per entry under the skin renderer, and
 * AssignSprites fills them by name in matching index order. It also switches waterfall and
 * barracks sounds from camera zoom and position.
 */
using UnityEngine;

using System.Collections;

using System.Collections.Generic;
using City.Skins;
using Css;
using Lib.Math;
using Data.DisplayData.Impl.Root;

using Data.DisplayData.Impl.Battle;
using Displayers.Walkers;
using Data.DisplayData.Impl.Walking;

public class CityViewImpl : CityView_v2 {

	private AtlasSpritesContainer _mapSpritesContainer;
	private List<CityViewSpriteProxy.Info> _mapSpritesInfo = new List<CityViewSpriteProxy.Info>();
	
	protected override bool IsSpritesExist {
		get {
			return _mapSpritesContainer != null;
		}
	}

	protected override IEnumerator LoadMapSprites ()
	{
		if (_mapSpritesContainer != null)
			yield break;
		
		yield return null;
		var spritesContainerRequest = Resources.LoadAsync<AtlasSpritesContainer>("city/map/MapSpritesContainer");
		yield return spritesContainerRequest;
		
		// If nothing of this type loads, the container stays null and IsSpritesExist stays false.
		_mapSpritesContainer = spritesContainerRequest.asset as AtlasSpritesContainer;
		
	}

	protected override void CreateMapSprites ()
	{
		// One material, built lazily, is shared by every map sprite; queue 2000 is Unity's
		// geometry queue.
		if(_mapPartMaterial == null) {
			_mapPartMaterial = new Material(Shader.Find("Sprites/Default"));
			_mapPartMaterial.renderQueue = 2000;
		}
		
		// Renderers are made only into an empty list, so repeated calls do not duplicate sprites.
		if (_mapSpriteRenderers != null && _citySkinRenderer != null && _mapSpriteRenderers.Count == 0)
		{
			foreach (var itemInfo in _mapSpritesInfo) {
				var sprite = new GameObject("Sprite_" + itemInfo.sprite);
				var sr = sprite.AddComponent<SpriteRenderer>();
				sr.GetComponent<Renderer>().sharedMaterial = _mapPartMaterial;
				sr.sortingOrder = -1;
				// Set before parenting, so this is world space; assigning parent keeps the world
				// position, leaving the sprite where its proxy stood.
				sr.transform.localPosition = itemInfo.pos;
				sr.transform.parent = _citySkinRenderer.transform;
				_mapSpriteRenderers.Add(sr);
			}
		}
	}
	
	protected override void CreateMapSpritesOptional ()
	{
		CreateMapSprites();
	}
	
	protected override void ClearMapRenderersOptional ()
	{
		if(_mapSpriteRenderers != null) {
			_mapSpriteRenderers.Clear();
		}
	}
	
	protected override void AssignSprites ()
	{
		if (_mapSpriteRenderers == null || _mapSpriteRenderers.Count == 0 || _mapSpritesContainer == null)
		{
			return;
		}

		for (int i = 0; i < _mapSpritesInfo.Count; i++) {
			_mapSpriteRenderers[i].sprite = _mapSpritesContainer.GetSpriteByName(_mapSpritesInfo[i].sprite);
		}
	}

	protected override void UnloadMapSprites ()
	{
		_mapSpritesContainer = null;
		base.UnloadMapSprites ();
	}
	
	protected override void CheckWaterfallSound ()
	{
		// Waterfall plays only when zoom is under half of _maximumZoom and the camera lies in x
		// (2400, 3300], y (-2500, -1800].
		if(currentCameraZoom < _maximumZoom / 2.0f && 
		   CurrentCameraPosition.y <= -1800.0f &&
		   CurrentCameraPosition.y > -2500.0f &&
		   CurrentCameraPosition.x <= 3300.0f &&
		   CurrentCameraPosition.x > 2400.0f) {
			SoundManager.Instance.PlayWaterfallSound ();
		} else {
			SoundManager.Instance.StopWaterfallSound ();
		}
	}
	
	protected override void CheckBarracksSound ()
	{
		bool isBarracksSound = false;
		if (currentCameraZoom < _maximumZoom / 2.5) {
			int halfSide = 350;	//сторона
			var currentCity = CoreBase.Game.User.CurrentCity;
			foreach (var item in currentCity.Buildings) {
				if (item.Value.Id == 11) {
					var p = currentCity.Skin.Grid [item.Value.PlacementId];
					// Camera Y is compared with negated grid Y; the test is a 700-unit square
					// around each building with Id 11, and the first hit ends the search.
					if (CurrentCameraPosition.y > -p.Y - halfSide &&
					    CurrentCameraPosition.y < -p.Y + halfSide &&
					    CurrentCameraPosition.x <= p.X + halfSide &&
					    CurrentCameraPosition.x > p.X - halfSide) {
						isBarracksSound = true;
						break;
					}
				}
			}
		} 			
		if (isBarracksSound) {
			SoundManager.Instance.PlayBarracksSound();
		} else {
			SoundManager.Instance.StopBarracksSound();
		}
	}

	public override void Init ()
	{
		if (!PlayerPrefs.HasKey(IS_WATER_KEY)) {
			_showWater = true;
		}
		
		base.Init ();

		var spriteProxies = transform.GetComponentsInChildren<CityViewSpriteProxy>();
		foreach (var spriteProxy in spriteProxies) {
			_mapSpritesInfo.Add(spriteProxy.GetInfo());
		}
	}
}
