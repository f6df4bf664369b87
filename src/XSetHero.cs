/*
 * Supplies the localized texts used around hero sets and their slots, each property returning the
 * Language.listId entry for one fixed key. No field is kept, so every read repeats the lookup and
 * returns the table's current text, and the properties can be read in any order.
 */
using SimpleJson;

/// <summary>
/// Генерирует тексты с языком для XSetHero
/// </summary>
public class XSetHero
{	
	
	/// <summary>
	/// The slot texts use separate keys: this one id11763, AvailableSlot id11760 and
	/// InsufficientMemoryPoints id11764.
	/// </summary>
	public string InaccessibleSlot
	{
		get
		{
				return Language.listId["id11763"];
		}
	} 
	
	
	public string SetHeroSave
	{
		get
		{
				return Language.listId["id11967"];
		}
	} 
	
	
	/// <summary>
	/// Reads id11914; its _Available, _SlotsSet and _Text variants follow as id11915 to id11917,
	/// each a separate entry.
	/// </summary>
	public string CongratulationsEarl
	{
		get
		{
				return Language.listId["id11914"];
		}
	} 
	
	
	public string PleaseEnterNameOfSetHero
	{
		get
		{
				return Language.listId["id11826"];
		}
	} 
	
	
	public string YouNeedOpenPreviousSlot
	{
		get
		{
				return Language.listId["id11918"];
		}
	} 
	
	
	/// <summary>
	/// Reads id11772, while its _MaxSymbols and _EnterTitle variants use the lower keys id11771 and
	/// id11770, so the key order here runs opposite to the order of the properties.
	/// </summary>
	public string NewSetHeroCaption
	{
		get
		{
				return Language.listId["id11772"];
		}
	} 
	
	
	public string NewSetHeroCaption_MaxSymbols
	{
		get
		{
				return Language.listId["id11771"];
		}
	} 
	
	
	public string ChangeNameOfSetCaption
	{
		get
		{
				return Language.listId["id11769"];
		}
	} 
	
	
	public string SetsHero_Tab
	{
		get
		{
				return Language.listId["id11753"];
		}
	} 
	
	
	public string CongratulationsEarl_Available
	{
		get
		{
				return Language.listId["id11915"];
		}
	} 
	
	
	public string SaveSetBtn
	{
		get
		{
				return Language.listId["id11762"];
		}
	} 
	
	
	public string SetStoredThisSlotWillOverwrittenWithCurrentSetHero
	{
		get
		{
				return Language.listId["id11768"];
		}
	} 
	 
	
	public string LastActionSaveSlot
	{
		get
		{
				return Language.listId["id11756"];
		}
	} 
	
	
	public string YouCanAnewCreateThisEquiepment
	{
		get
		{
				return Language.listId["id11781"];
		}
	} 
	
	
	public string NewSetHeroCaption_EnterTitle
	{
		get
		{
				return Language.listId["id11770"];
		}
	} 
	
	
	public string AreYouSureWantDeleteSetHero
	{
		get
		{
				return Language.listId["id11773"];
		}
	} 
		
	
	/// <summary>
	/// The heading and its _Text variant read the neighbouring keys id11778 and id11779.
	/// </summary>
	public string EquipmentDifferentFromSaveSetHero
	{
		get
		{
				return Language.listId["id11778"];
		}
	} 
	
	
	/// <summary>
	/// Reads id11825, the key right after OpeningSlotCaption's id11824.
	/// </summary>
	public string OpeningSlotCaption_Text
	{
		get
		{
				return Language.listId["id11825"];
		}
	} 
	
	
	public string InsufficientMemoryPoints
	{
		get
		{
				return Language.listId["id11764"];
		}
	} 
	
	
	/// <summary>
	/// The ActivationOfSetHeroCaption group spans id11775 to id11777: the base caption, then this
	/// variant, then _IfYouHaveItemCanAlwaysActivateSet.
	/// </summary>
	public string ActivationOfSetHeroCaption_ActualSetWillBeReplaced
	{
		get
		{
				return Language.listId["id11776"];
		}
	} 
	
	
	public string ReachedMaximumNumberOfSlotsForSetHero
	{
		get
		{
				return Language.listId["id11919"];
		}
	} 
	
	
	public string AvailableSlot
	{
		get
		{
				return Language.listId["id11760"];
		}
	} 
	 
	
	public string LastActionActivatedSlot
	{
		get
		{
				return Language.listId["id11757"];
		}
	} 
	
	 
	public string ActivationOfSetHeroCaption_IfYouHaveItemCanAlwaysActivateSet
	{
		get
		{
				return Language.listId["id11777"];
		}
	} 
	 
	
	public string SetHeroCaption
	{
		get
		{
				return Language.listId["id11774"];
		}
	} 
	
	
	public string BonusesSet
	{
		get
		{
				return Language.listId["id11749"];
		}
	} 
	  
	
	public string CongratulationsEarl_SlotsSet
	{
		get
		{
				return Language.listId["id11916"];
		}
	} 
	 
	
	public string OpeningSlotCaption
	{
		get
		{
				return Language.listId["id11824"];
		}
	} 
	 
	
	public string CongratulationsEarl_Text
	{
		get
		{
				return Language.listId["id11917"];
		}
	} 
	 
	
	public string CurrentSetHero
	{
		get
		{
				return Language.listId["id11754"];
		}
	} 
	
	
	public string LastChanges
	{
		get
		{
				return Language.listId["id11759"];
		}
	} 
	 
	
	public string BasicSkills
	{
		get
		{
				return Language.listId["id11755"];
		}
	} 
	 
	
	public string ActivationOfSetHeroCaption
	{
		get
		{
				return Language.listId["id11775"];
		}
	} 
	
	
	public string EnterTheNameOfSets
	{
		get
		{
				return Language.listId["id11913"];
		}
	} 
	
	
	public string ToSaveCurrentSetHeroSlotPress
	{
		get
		{
				return Language.listId["id11761"];
		}
	} 
	
	
	public string SkillsPointsReceivedAndDistributed
	{
		get
		{
				return Language.listId["id11758"];
		}
	} 
	
	
	public string EquipmentDifferentFromSaveSetHero_Text
	{
		get
		{
				return Language.listId["id11779"];
		}
	} 
	
	
	public string SaveEquipmentInSetNotFoundInInventory
	{
		get
		{
				return Language.listId["id11780"];
		}
	} 
	
	 
	public string Current
	{
		get
		{
				return Language.listId["id11750"];
		}
	} 
	
	
	public string YouCantAtivateSetUntilHeroOnMarch
	{
		get
		{
				return Language.listId["id11767"];
		}
	} 
	 
}
