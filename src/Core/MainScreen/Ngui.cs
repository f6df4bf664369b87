using UnityEngine;

/// <summary>The main screen's root object: its data context, the Ui, is Ngui.gui.</summary>
public class Ngui : MonoBehaviour
{
	public static Ui gui;
}
