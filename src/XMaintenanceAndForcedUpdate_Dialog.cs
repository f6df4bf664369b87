/*
 * Supplies the localized texts for the maintenance, forced-update and server-error dialogs,
 * reading each fixed key from Language.listId whenever a property is read. Nothing is cached, so
 * the instance holds no state and imposes no call order. The only requirement is that the table is
 * filled before any text is read.
 */
using UnityEngine;

public class XMaintenanceAndForcedUpdate_Dialog
{
    public string ServersAreOnPlannedTechnicalWorksAfterWhichYouCanReturnToFascinatingWorldOfBattlesAndClanConfrontation
	{
		get
		{
			return Language.listId["id4977"];
		}
	}

	/// <summary>
	/// The six technical-works parts are declared in the order 4, 6, 2, 3, 5, 1. Their keys run
	/// from id6329 for part 1 to id6334 for part 6. Any text assembled from them must therefore
	/// follow the number in the name, not the order of declaration.
	/// </summary>
	public string TextOfTechnicalWorksPart4
	{
		get
		{
			return Language.listId["id6332"];
		}
	}

	public string TextOfTechnicalWorksPart6
	{
		get
		{
			return Language.listId["id6334"];
		}
	}

	public string TextOfTechnicalWorksPart2
	{
		get
		{
			return Language.listId["id6330"];
		}
	}

	public string TextOfTechnicalWorksPart3
	{
		get
		{
			return Language.listId["id6331"];
		}
	}

	public string ToContinueYouNeedToUpdateApplicationToLatestVersion
	{
		get
		{
			return Language.listId["id6337"];
		}
	}

	public string RestartApplication
	{
		get
		{
			return Language.listId["id5322"];
		}
	}

	public string OccurredErrorWhileCommunicatingWithServerPleaseRestartApplication
	{
		get
		{
			return Language.listId["id5323"];
		}
	}

	/// <summary>
	/// This uses id4980, which differs from NewGameVersionIsAvailable (id6335). The two texts are
	/// not interchangeable.
	/// </summary>
	public string GameUpdateIsAvailable
	{
		get
		{
			return Language.listId["id4980"];
		}
	}

	public string PleaseTryToEnterGameInAFewMinutes
	{
		get
		{
			return Language.listId["id4978"];
		}
	}

	public string NewGameVersionIsAvailable
	{
		get
		{
			return Language.listId["id6335"];
		}
	}

	public string TechnicalWorks
	{
		get
		{
			return Language.listId["id6328"];
		}
	}

	public string WantToUpdateApplicationToLatestVersionNow
	{
		get
		{
			return Language.listId["id6336"];
		}
	}

	public string GodsRemindedUsAboutThemByBringingChangesInLifeOfFreeManyJarlsAlreadyImbuedChangesAndUseGiftsOfGodsHurryRefreshGameAndEnjoyInnovations
	{
		get
		{
			return Language.listId["id4981"];
		}
	}

	public string MaintenanceOfServers
	{
		get
		{
			return Language.listId["id4976"];
		}
	}

	public string UpdateOfGame
	{
		get
		{
			return Language.listId["id4979"];
		}
	}

	public string TextOfTechnicalWorksPart5
	{
		get
		{
			return Language.listId["id6333"];
		}
	}

	public string TextOfTechnicalWorksPart1
	{
		get
		{
			return Language.listId["id6329"];
		}
	}
}
