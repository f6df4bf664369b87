/*
 * Exposes the chest-dialog texts as read-only properties. Each one reads a fixed key from
 * Language.listId on every access, with no shared state and no required call order.
 */
using System;

using UnityEngine;

using SimpleJson;

using Action = OnOpenMessageEvil.Action;


public class XChest_Dialog {
	
	public XChest_Dialog() {}
	
	public string ChestCanBeOpenedIn {
		get {
			return Language.listId["id1815"];
		}
	}
	
	public string Congratulations {
		get {
			return Language.listId["id1163"];
		}
	}
	
	public string Reward {
		get {
			return Language.listId["id1816"];
		}
	}
	
	public string Win_Name {
		get {
			return Language.listId["id1814"];
		}
	}
	
	public string YouFoundHiddenGift {
		get {
			return Language.listId["id1164"];
		}
	}
}
