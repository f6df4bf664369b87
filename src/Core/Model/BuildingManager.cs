using System;
using System.Collections.Generic;
using Data;
using Newtonsoft.Json.Linq;

/// <summary>The buildings of the user's cities and the works of builders and researchers.</summary>
public class BuildingManager
{
	private readonly Game _game;

	public BuildingManager(Game game)
	{
		_game = game;
	}

	public event Action<BuildingData> Changed;

	/// <summary>Raised when a work starts or ends.</summary>
	public event Action WorksChanged;

	/// <summary>Takes a building the server deleted out of its city, with its work.</summary>
	public void Remove(long cityId, long key)
	{
		CityData city = _game.User.GetCity(cityId);
		BuildingData building;
		if (city != null && city.Buildings.TryGetValue(key, out building))
		{
			city.Buildings.Remove(key);
			city.BuildQueue.RemoveAll(w => w.Key == key);
			Changed?.Invoke(building);
		}
	}

	/// <summary>Fills the building from what the server sent.</summary>
	public void Read(BuildingData data, JToken building)
	{
		data.Key = (long)building["key"];
		data.Id = (int)building["id"];
		data.Level = (int)building["level"];
		data.PlacementId = (int)building["placementId"];
		data.Building = _game.Dictionary.Buildings[data.Id];
	}

	/// <summary>Sets the city's building to what the server sent, adding a new one.</summary>
	public void Update(long cityId, JToken building)
	{
		CityData city = _game.User.GetCity(cityId);
		BuildingData data;
		if (!city.Buildings.TryGetValue((long)building["key"], out data))
		{
			data = new BuildingData { CityId = cityId };
		}
		Read(data, building);
		city.Buildings[data.Key] = data;
		Changed?.Invoke(data);
	}

	/// <summary>Sets the city's works to what the server sent; a new work's end is awaited.</summary>
	public void ReadBuildQueue(long cityId, JArray queue)
	{
		CityData city = _game.User.GetCity(cityId);
		List<WorkData> before = new List<WorkData>(city.BuildQueue);
		Game.ReadWorks(queue, city.BuildQueue, "key");
		foreach (WorkData work in city.BuildQueue)
		{
			WorkData was = before.Find(w => w.Key == work.Key);
			if (was == null || work.EndTime < was.EndTime)
			{
				AwaitWork(city, work);
			}
			else
			{
				work.EndTime = was.EndTime;
			}
		}
		WorksChanged?.Invoke();
	}

	public void ReadResearchQueue(JArray queue)
	{
		List<WorkData> before = new List<WorkData>(_game.User.ResearchQueue);
		Game.ReadWorks(queue, _game.User.ResearchQueue, "id");
		foreach (WorkData work in _game.User.ResearchQueue)
		{
			if (!before.Exists(w => w.Key == work.Key))
			{
				Helper.Wait(work.Time, () => CoreBase.Server.Building.FinishResearch((int)work.Key));
			}
		}
		WorksChanged?.Invoke();
	}

	/// <summary>Awaits the ends of the works the login answer gave.</summary>
	public void StartWorks()
	{
		foreach (CityData city in _game.User.Cities)
		{
			foreach (WorkData work in city.BuildQueue)
			{
				AwaitWork(city, work);
			}
		}
		foreach (WorkData work in _game.User.ResearchQueue)
		{
			Helper.Wait(work.Time, () => CoreBase.Server.Building.FinishResearch((int)work.Key));
		}
	}

	/// <summary>Ends the building's work at its end time, unless a speed-up ended it sooner.</summary>
	private static void AwaitWork(CityData city, WorkData work)
	{
		Helper.Wait(work.EndTime - UnityEngine.Time.time, () =>
		{
			WorkData current = city.BuildQueue.Find(w => w.Key == work.Key);
			if (current != null && current.EndTime <= work.EndTime)
			{
				CoreBase.Server.Building.Finish(city.Id, work.Key);
			}
		});
	}

	/// <summary>Ends a building's work: the building is what the server sent.</summary>
	public void FinishWork(long cityId, JToken building)
	{
		_game.User.GetCity(cityId).BuildQueue.RemoveAll(w => w.Key == (long)building["key"]);
		Update(cityId, building);
		WorksChanged?.Invoke();
	}

	/// <summary>Ends a work: the research's level is the one the server sent.</summary>
	public void FinishResearch(int researchId, int level)
	{
		_game.User.Researches[researchId] = level;
		_game.User.ResearchQueue.RemoveAll(w => w.Key == researchId);
		WorksChanged?.Invoke();
	}

	/// <summary>Whether a builder of the city is free; if not, offers a second one, or says so.</summary>
	public bool CheckBuildingTask(long cityId)
	{
		return CheckWorker(_game.User.GetCity(cityId).BuildQueue.Count, _game.User.Builders, Language.Message.AtThisMomentThereAreAlreadyRunningProcessesYouCanPerformAnotherActionForGoldOrSpeedUpCurrentProcess, MainMenuPanel.Open<HireSecondBuilderPanel>);
	}

	/// <summary>Whether a researcher is free; if not, offers a second one, or says so.</summary>
	public bool CheckResearchTask()
	{
		return CheckWorker(_game.User.ResearchQueue.Count, _game.User.Researchers, Language.Researches_Dialog.YouCantResearchNowAnotherOneIsInProgress, MainMenuPanel.Open<HireSecondResearcherPanel>);
	}

	private static bool CheckWorker(int working, int workers, string busy, Action<object[]> hire)
	{
		if (working < workers)
		{
			return true;
		}
		if (workers < 2)
		{
			hire(new object[0]);
		}
		else
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, busy, null, null);
		}
		return false;
	}
}
