using UnityEngine;

// Stand-in for NGUI: fits a widget around the widgets under it; nothing is drawn here, so a fit changes nothing.
public class EnvelopContent : MonoBehaviour
{
	public void Execute()
	{
	}
}
