/*
 * Provides the localized strings for the chat dialog: its tab captions, the actions offered for a
 * player entry, and the notice about alliance membership. Each getter does a fresh Language.listId
 * lookup, so the instance caches nothing.
 */
using UnityEngine;

public class XChat_Dialog
{
	/// <summary>
	/// Connected_Win_Name and Win_Name read separate keys (id2496 and id1048), so the two window
	/// titles can differ.
	/// </summary>
	public string Connected_Win_Name { get { return Language.listId["id2496"]; } }
	public string Alliance { get { return Language.listId["id2497"]; } }
	public string Tab_MyKingdom { get { return Language.listId["id11544"]; } }
	public string Tab_Alliance { get { return Language.listId["id1076"]; } }
	public string Tab_All { get { return Language.listId["id1077"]; } }
	public string Tab_EnemyKingdom { get { return Language.listId["id11545"]; } }
	public string Tab_Chief { get { return Language.listId["id11446"]; } }
	public string SendMessage { get { return Language.listId["id2499"]; } }
	public string ToBlackList { get { return Language.listId["id2500"]; } }
	public string CopyName { get { return Language.listId["id2498"]; } }
	public string SendResources { get { return Language.listId["id2502"]; } }
	public string SendReinforcement { get { return Language.listId["id2504"]; } }
	public string SendGift { get { return Language.listId["id2503"]; } }
	public string ThisChatIsForAllianceMembersCreateOneOrJoinTheExisting { get { return Language.listId["id1078"]; } }
	public string Win_Name { get { return Language.listId["id1048"]; } }
}
