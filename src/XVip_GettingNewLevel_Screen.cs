/*
 * Supplies the localized texts for the VIP new-level screen, each property reading one fixed key
 * from Language.listId on every call, with nothing cached.
 */
using SimpleJson;

/// <summary>
/// Генерирует тексты с языком для XVip_GettingNewLevel_Screen
/// </summary>
public class XVip_GettingNewLevel_Screen
{	
	
	public string YouReached
	{
		get
		{
				return Language.listId["id2940"];
		}
	} 
	
	
	public string NewVipLevel
	{
		get
		{
				return Language.listId["id2939"];
		}
	} 
	
	
	public string Level
	{
		get
		{
				return Language.listId["id2941"];
		}
	} 
	
	
	public string YouGetVipStatusOfNLevelAndCanUseCorrespondingBonusesDuring24hours
	{
		get
		{
				return Language.listId["id2942"];
		}
	} 
	
	
	/// <summary>
	/// Reads id12347, which lies outside the id2939 to id2942 run used by the other four texts.
	/// </summary>
	public string ReceiptLevel
	{
		get
		{
				return Language.listId["id12347"];
		}
	} 
	
}
