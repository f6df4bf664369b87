using System;
using Data;

/// <summary>The buildings of the user's cities.</summary>
public class BuildingManager
{
	private readonly Game _game;

	public BuildingManager(Game game)
	{
		_game = game;
	}

	public event Action<BuildingData> Changed;

	/// <summary>Takes a building the server deleted out of its city.</summary>
	public void Remove(long cityId, long key)
	{
		CityData city = _game.User.GetCity(cityId);
		BuildingData building;
		if (city != null && city.Buildings.TryGetValue(key, out building))
		{
			city.Buildings.Remove(key);
			Changed?.Invoke(building);
		}
	}
}
