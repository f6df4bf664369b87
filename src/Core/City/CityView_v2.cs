using System.Collections;
using System.Collections.Generic;
using City.Walkers;
using Data;
using UnityEngine;

/// <summary>
/// The city: its map, the current city's buildings from the model, the gate, and walkers going out
/// of and into the city for its marches, anew as a march turns or ends.
/// </summary>
public class CityView_v2 : MapView
{
	protected const string IS_WATER_KEY = "IsWater";

	private static readonly Vector3 YardPosition = new Vector3(1000f, 0f, 0f);
	private static readonly Vector3 GatePosition = new Vector3(1500f, 0f, 0f);
	private static readonly Vector3 RoadPosition = new Vector3(2500f, 0f, 0f);

	protected Material _mapPartMaterial;
	protected List<SpriteRenderer> _mapSpriteRenderers = new List<SpriteRenderer>();
	protected Renderer _citySkinRenderer;
	protected float currentCameraZoom;
	protected float _maximumZoom = 2f;
	protected bool _showWater;

	private readonly Dictionary<int, GameObject> _placements = new Dictionary<int, GameObject>();

	private readonly Dictionary<long, MarchData> _marches = new Dictionary<long, MarchData>();

	private Camera _camera;

	public override GUILocationType LocationType
	{
		get { return GUILocationType.City; }
	}

	protected Vector3 CurrentCameraPosition
	{
		get { return _camera.transform.localPosition; }
	}

	protected virtual bool IsSpritesExist
	{
		get { return false; }
	}

	/// <summary>Builds the city of the model under this object, zoomed out.</summary>
	public virtual void Init()
	{
		currentCameraZoom = _maximumZoom;
		_camera = Child("CityCamera").AddComponent<Camera>();
		_citySkinRenderer = Child("CitySkin").AddComponent<Renderer>();
		CityData city = CoreBase.Game.User.CurrentCity;
		foreach (int placementId in city.Skin.Grid.Keys)
		{
			ShowPlacement(placementId);
		}
		CoreBase.Game.BuildingManager.Changed += building => ShowPlacement(building.PlacementId);
		GameObject gate = Child("Gate");
		gate.transform.localPosition = GatePosition;
		AddClips(gate.AddComponent<Animation>(), "Open", "Close");
		gate.AddComponent<GateHelper>();
		ShowMarches();
		CoreBase.Game.MarchManager.MarchesChanged += ShowMarches;
	}

	/// <summary>Shows the city with its map sprites, or hides it and lets them go.</summary>
	public override IEnumerator ChangeActiveState(bool active)
	{
		if (!active)
		{
			UnloadMapSprites();
			ClearMapRenderersOptional();
		}
		gameObject.SetActive(active);
		if (active)
		{
			if (!IsSpritesExist)
			{
				yield return LoadMapSprites();
			}
			CreateMapSpritesOptional();
			AssignSprites();
		}
		yield return null;
	}

	protected virtual IEnumerator LoadMapSprites()
	{
		yield break;
	}

	protected virtual void CreateMapSprites()
	{
	}

	protected virtual void CreateMapSpritesOptional()
	{
	}

	protected virtual void ClearMapRenderersOptional()
	{
	}

	protected virtual void AssignSprites()
	{
	}

	protected virtual void UnloadMapSprites()
	{
		foreach (SpriteRenderer renderer in _mapSpriteRenderers)
		{
			renderer.sprite = null;
		}
	}

	/// <summary>Plays the waterfall's sound while the camera is near it.</summary>
	protected virtual void CheckWaterfallSound()
	{
	}

	/// <summary>Plays the barracks' sound while the camera is near one.</summary>
	protected virtual void CheckBarracksSound()
	{
	}

	protected virtual void Update()
	{
		CheckWaterfallSound();
		CheckBarracksSound();
	}

	/// <summary>Shows the walkers of the city's marches: a march that turned gets its walkers anew, one gone loses them.</summary>
	private void ShowMarches()
	{
		List<MarchData> marches = CoreBase.Game.User.CurrentCity.Marches;
		foreach (KeyValuePair<long, MarchData> shown in new Dictionary<long, MarchData>(_marches))
		{
			MarchData march = marches.Find(m => m.Id == shown.Key);
			if (march == null || march.IsOut != shown.Value.IsOut)
			{
				Destroy(transform.Find("March_" + shown.Key).gameObject);
				_marches.Remove(shown.Key);
			}
		}
		foreach (MarchData march in marches)
		{
			if (!_marches.ContainsKey(march.Id))
			{
				CreateMarch(march);
			}
			_marches[march.Id] = march;
		}
	}

	/// <summary>
	/// The walkers of a march: an outgoing one waits in the yard and walks out through the gate to
	/// the road; an incoming one waits on the road and walks in through the gate to the yard.
	/// </summary>
	private void CreateMarch(MarchData march)
	{
		GameObject marchObject = Child("March_" + march.Id);
		CityMarchController controller = marchObject.AddComponent<CityMarchController>();
		TravelState gate = State(marchObject, "GatePass", GatePosition);
		TravelState yard = State(marchObject, "Yard", YardPosition);
		TravelState road = State(marchObject, "Road", RoadPosition);
		for (int i = 1; i <= march.Walkers; i++)
		{
			GameObject walker = new GameObject("Walker_" + march.Id + "_" + i);
			walker.transform.parent = marchObject.transform;
			AddClips(walker.AddComponent<Animation>(), controller.IdleAnimation, gate.WalkAnimation);
			CityMarchController.WalkerConfig config = new CityMarchController.WalkerConfig
			{
				Walker = walker.AddComponent<Walker>(),
				IdleToMarchState = march.IsOut ? gate : road,
				MarchToIdleState = yard
			};
			config.MarchStates.AddRange(march.IsOut ? new[] { road } : new[] { gate, yard });
			controller.Walkers.Add(config);
		}
	}

	/// <summary>Shows the building standing on the placement, or the empty placement, in place of what was there.</summary>
	private void ShowPlacement(int placementId)
	{
		CityData city = CoreBase.Game.User.CurrentCity;
		GameObject old;
		if (_placements.TryGetValue(placementId, out old))
		{
			Destroy(old);
		}
		BuildingData building = null;
		foreach (BuildingData standing in city.Buildings.Values)
		{
			building = standing.PlacementId == placementId ? standing : building;
		}
		GameObject shown = Child(building == null ? "Placement_" + placementId : "Building_" + building.Key);
		Point place = city.Skin.Grid[placementId];
		shown.transform.localPosition = new Vector3(place.X, -place.Y, 0f);
		shown.AddComponent<SpriteRenderer>();
		if (building == null)
		{
			shown.AddComponent<CityPlacement>().PlacementId = placementId;
		}
		else
		{
			shown.AddComponent<CityBuilding>().Building = building;
		}
		_placements[placementId] = shown;
	}

	private GameObject Child(string name)
	{
		GameObject child = new GameObject(name);
		child.transform.parent = transform;
		return child;
	}

	private static TravelState State(GameObject parent, string name, Vector3 position)
	{
		GameObject state = new GameObject(name);
		state.transform.parent = parent.transform;
		state.transform.localPosition = position;
		return state.AddComponent<TravelState>();
	}

	private static void AddClips(Animation animation, params string[] names)
	{
		foreach (string name in names)
		{
			animation.AddClip(new AnimationClip(), name);
		}
	}
}
