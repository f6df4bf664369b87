using UnityEngine;

/// <summary>Shows hints over a container: the target chosen, then the text its data gives, moved by its offset.</summary>
public class HintControl
{
	private readonly GameObject _container;
	private readonly int _depth;

	public HintControl(GameObject container, int depth)
	{
		_container = container;
		_depth = depth;
	}

	/// <summary>What the hint is about.</summary>
	public HintTarget ActiveTarget { get; set; }

	/// <summary>Opens the hint of the data's "text" at the target, moved by its "offset".</summary>
	public void SetData(PanelData data)
	{
		Vector3 offset = data.Get<Vector3>("offset");
		Vector3 position = ActiveTarget == null ? _container.transform.position : ActiveTarget.Position;
		HintTarget target = new HintTarget(data.Get<string>("text"), new Vector3(position.x + offset.x, position.y + offset.y, position.z + offset.z), ActiveTarget == null ? 0 : ActiveTarget.Id);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<HintContent>(_depth, target));
	}
}
