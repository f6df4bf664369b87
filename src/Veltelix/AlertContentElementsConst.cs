/*
 * Shared layout values for alert content: yes and no button positions mirrored at x -150 and 150,
 * a hex text color without brackets, and two height values.
 */
using UnityEngine;

namespace Veltelix
{
	public class AlertContentElementsConst
	{
		public AlertContentElementsConst()
		{

		}

		public static readonly Vector3 YesButtonPosition = new Vector3(-150, 3f);
		public static readonly Vector3 NoButtonPosition = new Vector3(150, 3f);

		public const string InformationTextColor = "838181";

	    public static readonly int RegularTextHeight = 146;
	    public static readonly int LargeAlertHeightShift = 183;
	}
}
