using UnityEngine;

public class MeshUnloader : MonoBehaviour
{
	private Mesh _mesh;

	/// <summary>
	/// MeshFilter takes priority; a SkinnedMeshRenderer is used only when there is none.
	/// </summary>
	private void Awake()
	{
		MeshFilter component = base.gameObject.GetComponent<MeshFilter>();
		if (component)
		{
			_mesh = component.sharedMesh;
			return;
		}
		SkinnedMeshRenderer component2 = base.gameObject.GetComponent<SkinnedMeshRenderer>();
		if ((bool)component2)
		{
			_mesh = component2.sharedMesh;
		}
	}

	private void OnDisable()
	{
		if (!_mesh)
		{
			return;
		}
		// This is the shared mesh asset, so every object using it is affected, not just this one.
		Resources.UnloadAsset(_mesh);
	}
}
