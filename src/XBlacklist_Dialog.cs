/*
 * Supplies the localized texts for a blacklist dialog. Each property reads one fixed key from
 * Language.listId on every access, so nothing is cached and no call order is needed.
 */
using System;

using UnityEngine;

using SimpleJson;

using Action = OnOpenMessageEvil.Action;


public class XBlacklist_Dialog {
	
	public XBlacklist_Dialog() {}
	
	public string BlockedUserWontSendYouLettersAndYouWontSeeHisChatMessages {
		get {
			return Language.listId["id2417"];
		}
	}
	
	public string PlayerIsBlocked {
		get {
			return Language.listId["id2416"];
		}
	}
	
	public string ContactsNotFound {
		get {
			return Language.listId["id2493"];
		}
	}
	
	public string Win_Name {
		get {
			return Language.listId["id1925"];
		}
	}
	
	public string CommentToContact {
		get {
			return Language.listId["id2418"];
		}
	}
}
