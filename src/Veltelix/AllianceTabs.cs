/*
 * Tab strip that can append an AllianceChatTabButton. It uses the given prefab name or, when that
 * is empty, the strip's default button prefab. With neither, it adds nothing and returns null. New
 * tabs start unselected and are wired to ClickedHandler.
 */
namespace Veltelix
{
	public class AllianceTabs : Tabs
	{
		public AllianceTabs(string buttonPrefabName = null, string prefabName = null) : base(buttonPrefabName, prefabName)
		{
		}

		public virtual TabButton AddAllianceTab(string prefabName = null, string spriteIcon = "")
		{
			string newPrefabName = !string.IsNullOrEmpty(prefabName) ? prefabName : _buttonPrefabName;
			if (string.IsNullOrEmpty(newPrefabName))
			{
				return null;
			}
			var newTab = new AllianceChatTabButton(newPrefabName, null, spriteIcon);
			newTab.Selected = false;
			AddChild(newTab);
			newTab.Clicked += ClickedHandler;
			return newTab;
		}
	}
}
