/*
 * Returns strings from Language.listId. Seventeen properties do a fresh lookup by fixed key on
 * every read. Task_Types builds a seven-entry JSONArray on its first read, stores it in
 * _Task_Types and returns that same instance afterwards. The string properties therefore follow
 * later changes to the table, while Task_Types keeps the text it read first.
 */
using SimpleJson;

public class XTasks_Dialog
{
	/// <summary>
	/// Cache for Task_Types. It is null until the first read and is never reset here.
	/// </summary>
	private JSONArray _Task_Types;
	public string Tab_VIP
	{
		get { return Language.listId["id1148"]; }
	}

	public string ToPerformThisTaskYouNeedAllianceJoinOneOrCreate
	{
		get { return Language.listId["id1161"]; }
	}

	public string ToPerformThisTaskYouHaveToBuyVIP
	{
		get { return Language.listId["id1162"]; }
	}

	public string Time
	{
		get { return Language.listId["id2580"]; }
	}

	/// <summary>
	/// Uses id12604, a different key from AllTasksOfThisTypeAreDoneNewTasksWillBeAvailableIn
	/// (id2581), so the two can hold different text.
	/// </summary>
	public string AllTasksOfThisTypeAreDoneNewTasksWillBeAvailableIn_New
	{
		get { return Language.listId["id12604"]; }
	}

	public string TimeLeftTillUpdateTaskList
	{
		get { return Language.listId["id1151"]; }
	}

	public string Performed
	{
		get { return Language.listId["id1152"]; }
	}

	public string Type
	{
		get { return Language.listId["id2579"]; }
	}

	public string DifficultyTask
	{
		get { return Language.listId["id2583"]; }
	}

	public string NoAvailableTasks
	{
		get { return Language.listId["id2087"]; }
	}

	public string TaskIsDone
	{
		get { return Language.listId["id2584"]; }
	}

	public string Win_Name
	{
		get { return Language.listId["id1147"]; }
	}

	public string Reward
	{
		get { return Language.listId["id1159"]; }
	}

	public string Tab_Regular
	{
		get { return Language.listId["id1150"]; }
	}

	public string YouCanRefreshListOfAvailableTasksUsingItemN
	{
		get { return Language.listId["id7504"]; }
	}

	public string Tab_Alliance
	{
		get { return Language.listId["id1149"]; }
	}

	public string AllTasksOfThisTypeAreDoneNewTasksWillBeAvailableIn
	{
		get { return Language.listId["id2581"]; }
	}

	public JSONArray Task_Types
	{
		get
		{
			// Later reads return the cached instance, so any change a caller makes to the array is
			// seen by every other caller of this object.
			if (this._Task_Types != null)
				return this._Task_Types;
			this._Task_Types = new JSONArray();
			// Indices 0–5 read the run id1153–id1158 and index 6 reads id2274, so index 6 is the
			// one entry outside the run.
			this._Task_Types.Add(Language.listId["id1153"]);
			this._Task_Types.Add(Language.listId["id1154"]);
			this._Task_Types.Add(Language.listId["id1155"]);
			this._Task_Types.Add(Language.listId["id1156"]);
			this._Task_Types.Add(Language.listId["id1157"]);
			this._Task_Types.Add(Language.listId["id1158"]);
			this._Task_Types.Add(Language.listId["id2274"]);
			return this._Task_Types;
		}
	}
}
