using Braredex.Vikings.Server.API;
using UnityEngine;

/// <summary>
/// Full-featured NGUI text label.
/// </summary>

[ExecuteInEditMode]
[AddComponentMenu("NGUI/UI/NGUI LabelEx")]
public class UILabelEx : UILabelBase
{
}
