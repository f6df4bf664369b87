using UnityEngine;

namespace Assets.Scripts.NGUIScripts.Dynamic.Controls.Common.Hint.Craft
{
	/// <summary>Shows the forge's hints over a container: the text in the forge's bubble, its arrow at the container.</summary>
	public class CraftHintControl
	{
		private readonly GameObject _container;
		private readonly int _depth;

		public CraftHintControl(GameObject container, int depth)
		{
			_container = container;
			_depth = depth;
		}

		public void Show(string text)
		{
			Vector3 position = _container ? _container.transform.position : Vector3.zero;
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<CraftHintContent>(_depth, new HintTarget(text, position)));
		}
	}
}
