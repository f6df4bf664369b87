/*
 * Sets the background height to max(66, label height + 30), so a 50-high label gives 80.
 */
using UnityEngine;

namespace Veltelix
{
	public class MailInputFieldControl : global::MailInputFieldControl
	{
		protected override void UpdateBackgroundHeight()
		{
			base.UpdateBackgroundHeight();
			_background.height = Mathf.Max(66, LabelHeight + 30);
		}
	}
}
