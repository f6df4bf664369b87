using UnityEngine;

/// <summary>Passes the drags on an item of a tree to the tree's scroll; on while the item shows.</summary>
public class ResearchScrollControl : MonoBehaviour
{
}
