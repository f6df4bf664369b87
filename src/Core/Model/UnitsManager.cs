using System;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using Newtonsoft.Json.Linq;

/// <summary>The units of the user's cities and their recovery queues.</summary>
public class UnitsManager
{
	private readonly Game _game;

	public UnitsManager(Game game)
	{
		_game = game;
	}

	public event Action RecoveryQueueChanged;

	/// <summary>Raised when a city's warriors or their training change.</summary>
	public event Action UnitsChanged;

	/// <summary>Sets the city's warriors and training to what the server sent; a new training's end is awaited.</summary>
	public void Read(CityData city, JToken state)
	{
		city.Units.Clear();
		foreach (JObject unit in state["units"] ?? new JArray())
		{
			UnitData data = new UnitData { Id = (UnitId)(int)unit["unitId"], Count = (int)unit["count"] };
			city.Units[data.Id] = data;
		}
		System.Collections.Generic.Dictionary<string, UnitQueueData> before = new System.Collections.Generic.Dictionary<string, UnitQueueData>(city.UnitsQueue);
		city.UnitsQueue.Clear();
		foreach (JObject work in state["unitsQueue"] ?? new JArray())
		{
			UnitQueueData data = new UnitQueueData { Key = (string)work["key"], Id = (UnitId)(int)work["unitId"], Count = (int)work["count"], EndTime = UnityEngine.Time.time + (int)work["time"] };
			data.Unit = _game.Dictionary.Units[data.Id];
			city.UnitsQueue[data.Key] = data;
			if (!before.ContainsKey(data.Key) && CoreBase.Instance)
			{
				long cityId = city.Id;
				Helper.Wait((int)work["time"], () => CoreBase.Server.Unit.Finish(cityId, data.Key));
			}
			else if (before.ContainsKey(data.Key))
			{
				data.EndTime = before[data.Key].EndTime;
			}
		}
		UnitsChanged?.Invoke();
	}

	/// <summary>Awaits the ends of the trainings the login answer gave.</summary>
	public void StartTrainings()
	{
		foreach (CityData city in _game.User.Cities)
		{
			foreach (UnitQueueData work in city.UnitsQueue.Values)
			{
				long cityId = city.Id;
				Helper.Wait(work.EndTime - UnityEngine.Time.time, () => CoreBase.Server.Unit.Finish(cityId, work.Key));
			}
		}
	}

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
