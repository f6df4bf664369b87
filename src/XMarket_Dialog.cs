/*
 * Exposes string properties that each return the text under one fixed key of Language.listId.
 * There are no fields and no caching, so every read performs a fresh lookup and instances carry no
 * state.
 */
using libx;
using UnityEngine;

public class XMarket_Dialog
{
	/// <summary>
	/// Returns only the stored text; no caravan count or limit is checked or kept in this class.
	/// </summary>
	public string ReachedMaxNumberOfTradingCaravansSentAtTheSameTime
	{
		get
		{
			return Language.listId["id2816"];
		}
	}

	public string ForChosenCriteriaNotFoundAnyClanMember
	{
		get
		{
			return Language.listId["id2917"];
		}
	}

	/// <summary>
	/// Reads id1183; XResearches_Dialog.Tab_Info reads id662, so properties with the same name in
	/// these classes return different text.
	/// </summary>
	public string Tab_Info
	{
		get
		{
			return Language.listId["id1183"];
		}
	}

	public string ToSend
	{
		get
		{
			return Language.listId["id1192"];
		}
	}

	public string TotalSelected
	{
		get
		{
			return Language.listId["id1190"];
		}
	}

	public string ImproveMarketToSendMoreResources
	{
		get
		{
			return Language.listId["id1193"];
		}
	}

	public string YouSendResourcesToPlayer
	{
		get
		{
			return Language.listId["id1188"];
		}
	}

	public string Tab_ResoursesHelp
	{
		get
		{
			return Language.listId["id1184"];
		}
	}

	public string HelpClanParticipants
	{
		get
		{
			return Language.listId["id2400"];
		}
	}

	public string Player
	{
		get
		{
			return Language.listId["id2402"];
		}
	}

	public string Tax30
	{
		get
		{
			return Language.listId["id1191"];
		}
	}

	public string MarchTime
	{
		get
		{
			return Language.listId["id1189"];
		}
	}

	public string NoClanMemberFound
	{
		get
		{
			return Language.listId["id7723"];
		}
	}

	public string TransferOfResourcesIsOnlyBetweenOneClanParticipantsCurrentlyYouArentInClanButYouCanCreateYourOwnOrJoinExisting
	{
		get
		{
			return Language.listId["id2401"];
		}
	}
}
