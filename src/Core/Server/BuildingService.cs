/*
 * Wraps the building and research endpoints. On a non-null answer each method applies parts of it
 * to CoreBase.Game and its BuildingManager, and a null answer changes nothing. Upgrade and Build
 * share ReadWork, which reads the city's resources, then the changed building, then the build
 * queue, all from the answer's cityId.
 */
using Newtonsoft.Json.Linq;

public class BuildingService
{
	private readonly Server _server;

	public BuildingService(Server server)
	{
		_server = server;
	}

	/// <summary>Deletes the building; with a torch, the torch is spent.</summary>
	public void Delete(long cityId, long key, bool useTorch = false)
	{
		JObject answer = _server.Post("building/delete", new JObject { ["cityId"] = cityId, ["key"] = key, ["useTorch"] = useTorch });
		if (answer != null)
		{
			// Items are read only when the answer carries an items array.
			if (answer["items"] is JArray items)
			{
				CoreBase.Game.ReadItems(items);
			}
			// The building is removed by the cityId and key the answer returns.
			CoreBase.Game.BuildingManager.Remove((long)answer["cityId"], (long)answer["key"]);
		}
	}

	/// <summary>Starts raising the building a level: its resources are spent and a builder works.</summary>
	public void Upgrade(long cityId, long key)
	{
		ReadWork(_server.Post("building/upgrade", new JObject { ["cityId"] = cityId, ["key"] = key }));
	}

	/// <summary>Starts building the type on the empty placement.</summary>
	public void Build(long cityId, int placementId, int buildingId)
	{
		ReadWork(_server.Post("building/build", new JObject { ["cityId"] = cityId, ["placementId"] = placementId, ["buildingId"] = buildingId }));
	}

	/// <summary>Ends the building's work: it reaches the level.</summary>
	public void Finish(long cityId, long key)
	{
		JObject answer = _server.Post("building/finish", new JObject { ["cityId"] = cityId, ["key"] = key });
		if (answer != null)
		{
			// Unlike Delete, this passes the argument's cityId along with the answer's building
			// token.
			CoreBase.Game.BuildingManager.FinishWork(cityId, answer["building"]);
		}
	}

	public void HireSecondBuilder()
	{
		JObject answer = _server.Post("building/hiresecondbuilder", new JObject());
		if (answer != null)
		{
			// The builder count is replaced by the server's number, and the city's resources are
			// refreshed from the answer.
			CoreBase.Game.User.Builders = (int)answer["builders"];
			CoreBase.Game.ReadResources((long)answer["cityId"], (JObject)answer["resources"]);
		}
	}

	public void StartResearch(int researchId)
	{
		JObject answer = _server.Post("research/start", new JObject { ["researchId"] = researchId });
		if (answer != null)
		{
			CoreBase.Game.ReadResources((long)answer["cityId"], (JObject)answer["resources"]);
			// Resources are read first, then the research queue is handed the answer's array.
			CoreBase.Game.BuildingManager.ReadResearchQueue((JArray)answer["researchQueue"]);
		}
	}

	public void FinishResearch(int researchId)
	{
		JObject answer = _server.Post("research/finish", new JObject { ["researchId"] = researchId });
		if (answer != null)
		{
			// The research id and level come from the answer's nested research object.
			CoreBase.Game.BuildingManager.FinishResearch((int)answer["research"]["id"], (int)answer["research"]["level"]);
		}
	}

	public void HireSecondResearcher()
	{
		JObject answer = _server.Post("research/hiresecondresearcher", new JObject());
		if (answer != null)
		{
			CoreBase.Game.User.Researchers = (int)answer["researchers"];
			CoreBase.Game.ReadResources((long)answer["cityId"], (JObject)answer["resources"]);
		}
	}

	private static void ReadWork(JObject answer)
	{
		// Shared by Upgrade and Build; a null answer is ignored.
		if (answer != null)
		{
			long cityId = (long)answer["cityId"];
			CoreBase.Game.ReadResources(cityId, (JObject)answer["resources"]);
			CoreBase.Game.BuildingManager.Update(cityId, answer["building"]);
			CoreBase.Game.BuildingManager.ReadBuildQueue(cityId, (JArray)answer["buildQueue"]);
		}
	}
}
