using UnityEngine;

/// <summary>An empty placement shown in the city; a tap on it opens the buildings store.</summary>
public class CityPlacement : MonoBehaviour
{
	public int PlacementId;

	private void OnClick()
	{
		SelectBuildingTypeDialog.Open(PlacementId);
	}
}
