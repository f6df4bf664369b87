using UnityEngine;

// Stand-in for NGUI: the base of what draws on screen; it draws nothing.
public class UIWidget : MonoBehaviour
{
}
