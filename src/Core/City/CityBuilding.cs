using Data;
using DictionaryInfo;
using UnityEngine;

/// <summary>A building shown in the city; a tap on it plays its type's sound and opens its panel.</summary>
public class CityBuilding : MonoBehaviour
{
	public BuildingData Building;

	private void OnClick()
	{
		SoundManager.Instance.PlayBuildingSound((BuildingType)Building.Id);
		BuildingPanel.Open(Building);
	}
}
