/*
 * Supplies the localized labels for the screen that sends a message to every clan participant.
 * Each property looks up its text in Language.listId by a fixed key on every read.
 */
using UnityEngine;

public class XAlliance_PlayerIn_MessageToAllClanParticipants_Screen
{
	public string Win_Name { get { return Language.listId["id2108"]; } }
	public string SendMessageToAllClanParticipants { get { return Language.listId["id2109"]; } }
	public string ToWhom { get { return Language.listId["id2110"]; } }
	public string Subject { get { return Language.listId["id2111"]; } }
	public string TextOfMessage { get { return Language.listId["id2112"]; } }
	public string AllParticipantsOfClan { get { return Language.listId["id2113"]; } }
	public string NoMessagesOnWall { get { return Language.listId["id11382"]; } }
}
