using UnityEngine;

// Stand-in for NGUI: a button; it keeps whether it can be pressed.
public class UIButton : MonoBehaviour
{
	public bool isEnabled { get; set; } = true;
}
