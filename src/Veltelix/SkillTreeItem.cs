/*
 * Enables the instance's ResearchScrollControl only while the item is visible, and caches the
 * component once it is found.
 */
using UnityEngine;

namespace Veltelix
{
	public class SkillTreeItem : global::SkillTreeItem
	{
		private ResearchScrollControl _control;
		
		public SkillTreeItem(string prefabName, bool isMonster, int setId = -1)
			: base(prefabName, isMonster, setId)
		{
		}

		protected override void VisibleChanged()
		{
			base.VisibleChanged();

			// The lookup is retried on later visibility changes until an instance exists.
			if (_control == null && Instance != null)
			{
				_control = Instance.GetComponent<ResearchScrollControl>();
			}

			if (_control != null)
			{
				_control.enabled = Visible;
			}
		}
	}
}
