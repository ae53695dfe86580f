// Stand-in for UnityEngine.MeshFilter: the component holding a GameObject's mesh.
namespace UnityEngine {
	public class MeshFilter : Component {
		public Mesh sharedMesh;

		public Mesh mesh {
			get {
				if (sharedMesh == null) sharedMesh = new Mesh();
				return sharedMesh;
			}
		}
	}
}
