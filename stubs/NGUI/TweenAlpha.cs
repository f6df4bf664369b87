using UnityEngine;

// Stand-in for NGUI: fades its widget in or out; it keeps only whether it runs.
public class TweenAlpha : MonoBehaviour
{
}
