/// <summary>
/// Exposes the localized texts for the command center's detailed march view as read-only string
/// properties, each resolving one fixed key through the shared Language.listId table. Nothing is
/// cached or stored in the instance, so it has no state of its own and every read does a fresh
/// lookup. A read therefore returns whatever the table holds for that key at that moment. The table
/// must already contain the key before any property is read.
/// </summary>
public class XCommandCenter_MarchMoreDetailed_Screen
{
    public string ReinforceSendInLocationN
	{
		get
		{
			return Language.listId["id8152"];
		}
	}

	public string TroopReturnsFromCityJarlN
	{
		get
		{
			return Language.listId["id206"];
		}
	}

	public string TradeCaravanReturnsFromCityN
	{
		get
		{
			return Language.listId["id208"];
		}
	}

	public string Troop
	{
		get
		{
			return Language.listId["id2667"];
		}
	}

	public string IsAttacking
	{
		get
		{
			return Language.listId["id2763"];
		}
	}

	public string ToYouIsMovingReinforcement
	{
		get
		{
			return Language.listId["id2768"];
		}
	}

	public string JarlNSentYouResources
	{
		get
		{
			return Language.listId["id5835"];
		}
	}

	/// <summary>
	/// Little, Medium and Many read the consecutive keys id3332, id3333 and id3334. Medium is
	/// declared further down the class, so keep all three in step when changing any one of them.
	/// </summary>
	public string Little
	{
		get
		{
			return Language.listId["id3332"];
		}
	}

	public string Many
	{
		get
		{
			return Language.listId["id3334"];
		}
	}

	public string Target
	{
		get
		{
			return Language.listId["id2664"];
		}
	}

	public string ReturnOfTroop
	{
		get
		{
			return Language.listId["id2761"];
		}
	}

	public string YouSentResourcesToJarlNInCityN
	{
		get
		{
			return Language.listId["id207"];
		}
	}

	public string Attack
	{
		get
		{
			return Language.listId["id2663"];
		}
	}

	public string YouBeenAttackedBy
	{
		get
		{
			return Language.listId["id2770"];
		}
	}

	public string YouSentEspionageIntoCityJarlN
	{
		get
		{
			return Language.listId["id205"];
		}
	}

	/// <summary>
	/// This is one of three watchtower hints, together with the hero-presence and exact-number
	/// variants further down. They use keys id2775, id2776 and id2777, and each has its own key, so
	/// one text can change without affecting the others.
	/// </summary>
	public string ImproveBuildingWatchTowerToGetInformationAboutEnemyTroopThatIsAttackingYou
	{
		get
		{
			return Language.listId["id2775"];
		}
	}

	public string Unknown
	{
		get
		{
			return Language.listId["id3316"];
		}
	}

	public string Resources
	{
		get
		{
			return Language.listId["id2759"];
		}
	}

	public string Medium
	{
		get
		{
			return Language.listId["id3333"];
		}
	}

	public string YouBeenSentResources
	{
		get
		{
			return Language.listId["id2769"];
		}
	}

	/// <summary>
	/// YourLocationNAttacksUnknownJarl further down uses a separate key. Choosing between the two
	/// texts is left to the caller.
	/// </summary>
	public string YourLocationNAttacksJarlN
	{
		get
		{
			return Language.listId["id199"];
		}
	}

	public string JarlNSentReinforcementToLocationN
	{
		get
		{
			return Language.listId["id209"];
		}
	}

	/// <summary>
	/// This uses a different key from NoDataOnTimeOfArrival, so the two texts can differ and one
	/// cannot stand in for the other.
	/// </summary>
	public string TimeOfArrivalIsUnknown
	{
		get
		{
			return Language.listId["id2771"];
		}
	}

	public string YouBeenAttacked
	{
		get
		{
			return Language.listId["id2762"];
		}
	}

	public string Espionage
	{
		get
		{
			return Language.listId["id2757"];
		}
	}

	public string ResourceProductionInLocationNInProgress
	{
		get
		{
			return Language.listId["id202"];
		}
	}

	public string SendingResources
	{
		get
		{
			return Language.listId["id2760"];
		}
	}

	public string Sent
	{
		get
		{
			return Language.listId["id2767"];
		}
	}

	public string JarlNSentYouReinforcement
	{
		get
		{
			return Language.listId["id6269"];
		}
	}

	public string Owner
	{
		get
		{
			return Language.listId["id2665"];
		}
	}

	public string TroopOfEnemy
	{
		get
		{
			return Language.listId["id2773"];
		}
	}

	public string AttacksUnknownPlayer
	{
		get
		{
			return Language.listId["id2772"];
		}
	}

	/// <summary>
	/// This is paired with HideBonusesOfEnemyTroop, which uses id2764, not a neighbouring key. A
	/// show/hide toggle needs both properties.
	/// </summary>
	public string ShowBonusesOfEnemyTroop
	{
		get
		{
			return Language.listId["id2766"];
		}
	}

	public string Buildings
	{
		get
		{
			return Language.listId["id2672"];
		}
	}

	public string YouAttackCityOfJarlN
	{
		get
		{
			return Language.listId["id6266"];
		}
	}

	public string YouAttackLocationN
	{
		get
		{
			return Language.listId["id204"];
		}
	}

	public string NoDataOnTimeOfArrival
	{
		get
		{
			return Language.listId["id2774"];
		}
	}

	/// <summary>
	/// The hero texts here and in ReturnOfHero use keys id7980 and id7981.
	/// </summary>
	public string HeroBackAfterFightWithInvaders
	{
		get
		{
			return Language.listId["id7980"];
		}
	}

	public string ImproveBuildingWatchTowerToGetInformationAboutPresenceOfHeroInTroopOfEnemyThatIsAttackingYou
	{
		get
		{
			return Language.listId["id2776"];
		}
	}

	public string ImproveBuildingWatchTowerToGetInformationAboutExactNumberOfTroopOfEnemyThatIsAttackingYou
	{
		get
		{
			return Language.listId["id2777"];
		}
	}

	public string HideBonusesOfEnemyTroop
	{
		get
		{
			return Language.listId["id2764"];
		}
	}

	public string Researches
	{
		get
		{
			return Language.listId["id2673"];
		}
	}

	/// <summary>
	/// This is paired with HideBonusesOfTroop, whose key is id2670, the one directly after this
	/// key.
	/// </summary>
	public string ShowBonusesOfTroop
	{
		get
		{
			return Language.listId["id2669"];
		}
	}

	public string YourLocationNAttacksUnknownJarl
	{
		get
		{
			return Language.listId["id1813"];
		}
	}

	public string YouAreAttackedByJarlN
	{
		get
		{
			return Language.listId["id6268"];
		}
	}

	public string Hero
	{
		get
		{
			return Language.listId["id2666"];
		}
	}

	public string OnslaughtOnLocationNIsPerformed
	{
		get
		{
			return Language.listId["id7706"];
		}
	}

	public string TroopReturnsFromLocationN
	{
		get
		{
			return Language.listId["id203"];
		}
	}

	public string HideBonusesOfTroop
	{
		get
		{
			return Language.listId["id2670"];
		}
	}

	public string SkillsOfHero
	{
		get
		{
			return Language.listId["id2671"];
		}
	}

	public string SendingReinforcement
	{
		get
		{
			return Language.listId["id2758"];
		}
	}

	public string ToGetMoreInformationAboutEnemyGoToWatchtowerAndUpgradeIt
	{
		get
		{
			return Language.listId["id6115"];
		}
	}

	public string YouSentReinforcementsToJarlN
	{
		get
		{
			return Language.listId["id6267"];
		}
	}

	public string TotalNumberOfForces
	{
		get
		{
			return Language.listId["id2668"];
		}
	}

	public string ReturnOfHero
	{
		get
		{
			return Language.listId["id7981"];
		}
	}
}
