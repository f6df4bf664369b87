using UnityEngine;

// Stand-in for NGUI: scales its object up or down; it keeps only whether it runs.
public class TweenScale : MonoBehaviour
{
}
