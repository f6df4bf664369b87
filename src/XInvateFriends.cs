/*
 * Returns the two localized texts for inviting friends into the game.
 */
using UnityEngine;

public class XInvateFriends
{
	public string PlayWithYourFriends { get { return Language.listId["id12525"]; } }
	public string JoinTheGame { get { return Language.listId["id12524"]; } }
}
