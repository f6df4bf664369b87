using System;
using Data;

/// <summary>The units of the user's cities and their recovery queues.</summary>
public class UnitsManager
{
	private readonly Game _game;

	public UnitsManager(Game game)
	{
		_game = game;
	}

	public event Action RecoveryQueueChanged;

	/// <summary>Takes an entry the server cancelled out of its city's recovery queue.</summary>
	public void RemoveRecovery(long cityId, long queueKey)
	{
		CityData city = _game.User.GetCity(cityId);
		if (city != null && city.RecoveryQueue.RemoveAll(r => r.Key == queueKey) > 0)
		{
			RecoveryQueueChanged?.Invoke();
		}
	}
}
