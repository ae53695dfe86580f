// Stand-in for UnityEngine.Mesh: the vertices of a drawn shape; reading or writing them copies the array, as Unity does.
namespace UnityEngine {
	public class Mesh : Object {
		private Vector3[] _vertices = new Vector3[0];

		public Vector3[] vertices {
			get { return (Vector3[])_vertices.Clone(); }
			set { _vertices = (Vector3[])value.Clone(); }
		}
	}
}
