using System;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

/// <summary>The units of the user's cities and their recovery queues.</summary>
public class UnitsManager
{
	private readonly Game _game;

	public UnitsManager(Game game)
	{
		_game = game;
	}

	/// <summary>Raised with the city and the keys of the recovery entries added or taken off.</summary>
	public event Action<UpdateTypes, int, List<string>> RecoveryQueueChanged;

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

	/// <summary>Sets the city's wounded, dead and recovery queue to what the server sent; a new entry's end is awaited.</summary>
	public void ReadHospital(CityData city, JToken state)
	{
		ReadList(city.Wounded, state["wounded"]);
		ReadList(city.Dead, state["dead"]);
		List<RecoveryData> before = new List<RecoveryData>(city.RecoveryQueue);
		city.RecoveryQueue.Clear();
		List<string> added = new List<string>();
		foreach (JObject entry in state["recoveryQueue"] ?? new JArray())
		{
			RecoveryData data = new RecoveryData { Key = (long)entry["key"], UnitId = (int)entry["unitId"], Count = (int)entry["count"], EndTime = UnityEngine.Time.time + (int)entry["time"] };
			RecoveryData was = before.Find(r => r.Key == data.Key);
			city.RecoveryQueue.Add(data);
			if (was == null || data.EndTime < was.EndTime)
			{
				added.Add(data.Key.ToString());
				AwaitRecovery(city, data);
			}
			else
			{
				data.EndTime = was.EndTime;
			}
		}
		List<string> removed = before.FindAll(r => !city.RecoveryQueue.Exists(n => n.Key == r.Key)).ConvertAll(r => r.Key.ToString());
		if (added.Count > 0)
		{
			RecoveryQueueChanged?.Invoke(UpdateTypes.Add, (int)city.Id, added);
		}
		if (removed.Count > 0)
		{
			RecoveryQueueChanged?.Invoke(UpdateTypes.Remove, (int)city.Id, removed);
		}
		UnitsChanged?.Invoke();
	}

	private static void ReadList(Dictionary<UnitId, UnitData> read, JToken units)
	{
		read.Clear();
		foreach (JObject unit in units ?? new JArray())
		{
			UnitData data = new UnitData { Id = (UnitId)(int)unit["unitId"], Count = (int)unit["count"] };
			read[data.Id] = data;
		}
	}

	/// <summary>Ends the recovery at its end time, unless a speed-up ended it sooner.</summary>
	private static void AwaitRecovery(CityData city, RecoveryData entry)
	{
		if (!CoreBase.Instance)
		{
			return;
		}
		Helper.Wait(entry.EndTime - UnityEngine.Time.time, () =>
		{
			RecoveryData current = city.RecoveryQueue.Find(r => r.Key == entry.Key);
			if (current != null && current.EndTime <= entry.EndTime)
			{
				CoreBase.Server.Recovery.Finish(city.Id, entry.Key);
			}
		});
	}
}
