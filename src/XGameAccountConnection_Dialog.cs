/*
 * Supplies the localized texts for the game account connection dialog, each property reading one
 * fixed key from Language.listId. Nothing is cached, so every read performs a fresh lookup and
 * returns the table's current contents; the class has no fields and needs no setup or call order.
 */
using SimpleJson;

/// <summary>
/// Генерирует тексты с языком для XGameAccountConnection_Dialog
/// </summary>
public class XGameAccountConnection_Dialog
{	
	
	/// <summary>
	/// Its key id11425 starts the run used by the GameAccountFound_ texts, id11425 to id11433, but
	/// those keys do not follow the order of the properties in the class, so each key has to be
	/// read from its own property rather than inferred from its neighbours.
	/// </summary>
	public string GameAccountFound_Caption
	{
		get
		{
				return Language.listId["id11425"];
		}
	} 
	
	
	public string RestoreCaption
	{
		get
		{
				return Language.listId["id11434"];
		}
	} 
	
	
	public string GameAccountFound_AccountLinkedToGame
	{
		get
		{
				return Language.listId["id11426"];
		}
	} 
	
	
	public string LinkBtn
	{
		get
		{
				return Language.listId["id11441"];
		}
	} 
	
	
	public string UnlinkBtn
	{
		get
		{
				return Language.listId["id11442"];
		}
	} 
	
	
	public string YouCanRestoreYourGameProgress
	{
		get
		{
				return Language.listId["id11401"];
		}
	} 
	
	
	public string HelpWhatNeedPlayerMemory_Text
	{
		get
		{
				return Language.listId["id11501"];
		}
	} 
	
	
	public string RestoreSave_Question
	{
		get
		{
				return Language.listId["id11421"];
		}
	} 
	
	
	public string Influence
	{
		get
		{
				return Language.listId["id11539"];
		}
	} 
	
	
	public string AuthorizationFailed_AccountDetailsNotFound
	{
		get
		{
				return Language.listId["id11419"];
		}
	} 
	
	
	public string RestoreCaption_Text
	{
		get
		{
				return Language.listId["id11436"];
		}
	} 
	
	
	public string LinkUnlink_AccountLinked
	{
		get
		{
				return Language.listId["id11423"];
		}
	} 
	
	
	public string StartOfTheGame
	{
		get
		{
				return Language.listId["id11538"];
		}
	} 
	
	
	public string GameAccountFound_Text
	{
		get
		{
				return Language.listId["id11430"];
		}
	} 
	
	
	public string AuthorizationFailed_WrongInfo
	{
		get
		{
				return Language.listId["id11417"];
		}
	} 
	
	
	public string LinkingDate
	{
		get
		{
				return Language.listId["id11536"];
		}
	} 
	
	
	public string RestoreSaveCaption
	{
		get
		{
				return Language.listId["id11437"];
		}
	} 
	
	
	public string RestoreCaption_RestoreGameProgress
	{
		get
		{
				return Language.listId["id11435"];
		}
	} 
	
	
	public string GameAccountFound_Warning
	{
		get
		{
				return Language.listId["id11433"];
		}
	} 
	
	
	public string AuthorizationFailed_Text
	{
		get
		{
				return Language.listId["id11534"];
		}
	} 
	
	
	public string PalacesLevel
	{
		get
		{
				return Language.listId["id11537"];
		}
	} 
	
	
	public string LinkCurrentAccountBtn
	{
		get
		{
				return Language.listId["id11440"];
		}
	} 
	
	
	/// <summary>
	/// This property and YoursGameProgressWasntSavedAndWillBeLost read separate keys, id11415 and
	/// id11414, so the two texts can differ.
	/// </summary>
	public string YoursGameProgressWasntSavedAndWillBeLost_qtn
	{
		get
		{
				return Language.listId["id11415"];
		}
	} 
	
	
	public string GameAccountFound_RestoreProgress
	{
		get
		{
				return Language.listId["id11431"];
		}
	} 
	
	
	public string RestoreSave_Text
	{
		get
		{
				return Language.listId["id11438"];
		}
	} 
	
	
	public string GameAccountFound_Info
	{
		get
		{
				return Language.listId["id11427"];
		}
	} 
	
	
	public string Kingdom
	{
		get
		{
				return Language.listId["id11535"];
		}
	} 
	
	
	public string HelpSaveLoadPlayer_Text
	{
		get
		{
				return Language.listId["id11500"];
		}
	} 
	
	
	public string AuthorizationFailed_ErrorCode
	{
		get
		{
				return Language.listId["id11533"];
		}
	} 
	
	
	public string AuthorizationFailed_ServiceUnavailable
	{
		get
		{
				return Language.listId["id11418"];
		}
	} 
	
	
	/// <summary>
	/// Reads id11420; the other LinkUnlink_ properties use id11422 to id11424, while id11421 in
	/// between belongs to RestoreSave_Question.
	/// </summary>
	public string LinkUnlink_Captoin
	{
		get
		{
				return Language.listId["id11420"];
		}
	} 
	
	
	public string YouTryingRestoreTheSameAccount
	{
		get
		{
				return Language.listId["id11416"];
		}
	} 
	
	
	public string YourGameAccountHasBeenLinked
	{
		get
		{
				return Language.listId["id11402"];
		}
	} 
	
	
	/// <summary>
	/// The AuthorizationFailed texts come from two key runs: id11532 to id11534 for this property,
	/// ErrorCode and Text, and id11417 to id11419 for WrongInfo, ServiceUnavailable and
	/// AccountDetailsNotFound.
	/// </summary>
	public string AuthorizationFailed
	{
		get
		{
				return Language.listId["id11532"];
		}
	} 
	
	
	public string LinkUnlink_Text
	{
		get
		{
				return Language.listId["id11422"];
		}
	} 
	
	
	public string YoursGameProgressWasntSavedAndWillBeLost
	{
		get
		{
				return Language.listId["id11414"];
		}
	} 
	
	
	public string GameAccountFound_Text1
	{
		get
		{
				return Language.listId["id11432"];
		}
	} 
	
	
	public string GameAccountFound_CurrentGameInfo
	{
		get
		{
				return Language.listId["id11429"];
		}
	} 
	
	
	public string GameAccountFound_ReplaceAccount
	{
		get
		{
				return Language.listId["id11428"];
		}
	} 
	
	
	/// <summary>
	/// Paired with LinkUnlink_AccountLinked, which reads id11423; the two are separate table
	/// entries.
	/// </summary>
	public string LinkUnlink_AccountUnlinked
	{
		get
		{
				return Language.listId["id11424"];
		}
	} 
	
}
