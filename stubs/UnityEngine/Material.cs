using System.Collections.Generic;

// Stand-in for the Unity engine: a material; it keeps its shader, queue and matrices.
namespace UnityEngine
{
	public class Material : Object
	{
		private readonly Dictionary<string, Matrix4x4> _matrices = new Dictionary<string, Matrix4x4>();

		public Material(Shader shader)
		{
			this.shader = shader;
		}

		public Shader shader { get; set; }

		public int renderQueue { get; set; }

		public void SetMatrix(string name, Matrix4x4 matrix)
		{
			_matrices[name] = matrix;
		}
	}
}
