/*
 * Keeps the mesh found on this object and unloads that asset whenever the object is disabled.
 */
using UnityEngine;

public class MeshUnloader : MonoBehaviour
{
	private Mesh _mesh;

	private void Awake()
	{
		MeshFilter meshFilter = base.gameObject.GetComponent<MeshFilter>();
		if (meshFilter)
		{
			// A MeshFilter takes precedence, and the SkinnedMeshRenderer is checked only when
			// there is none.
			_mesh = meshFilter.sharedMesh;
			return;
		}
		SkinnedMeshRenderer skinnedMeshRenderer = base.gameObject.GetComponent<SkinnedMeshRenderer>();
		if (skinnedMeshRenderer)
		{
			_mesh = skinnedMeshRenderer.sharedMesh;
		}
	}

	private void OnDisable()
	{
		if (!_mesh)
		{
			return;
		}
		Resources.UnloadAsset(_mesh);
	}
}
