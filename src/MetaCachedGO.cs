/*
 * Bundles a pooled GameObject with cached references to its mesh, transform, renderer and display
 * object, plus links for the cache and active lists. onCache returns it to the pool by hiding the
 * renderer and breaking the link with its display object on both sides; onUncache only re-enables
 * rendering.
 */
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class MetaCachedGO {
	public GameObject go;
	public int id;
	public int cacheId;
	public MeshFilter meshF;
	public DisplayObject displayObject;
	public Mesh mesh;
	public Vector3[] meshVertices;
	public Transform transform;
	public Renderer renderer;
	public Material material;
	public MetaCachedGO nextCachedGO;
	public MetaCachedGO nextActiveGO;
	public bool isCached;
	public object packedSprite;
	public TextMesh textMesh;
	public bool notUsed;
	public bool firstDraw;
	public bool firstDrawPerCache;
	public bool isLite;
	public bool autoCache;
	public int lifeCached;
	[System.NonSerialized]
	public static int LIFE_CACHED = 10;
	[System.NonSerialized]
	private static Vector3 _voidPos = new Vector3(-1000, -1000, -1000);
	[System.NonSerialized]
	private static Vector3 _zero = Vector3.zero;
	
	public MetaCachedGO() {
		this.isCached = true;
		this.autoCache = true;
		// Starting life is read from the static LIFE_CACHED at construction, so changing that
		// value affects only instances created later.
		this.lifeCached = LIFE_CACHED;
	}
	public virtual void onCache() {
		if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(displayObject, null)) {
			displayObject.metaGo = null;
			displayObject.hasMetaGo = false;
		}
		this.isCached = true;
		renderer.enabled = false;
		this.displayObject = null;
	}
	
	public virtual void onUncache() {
		this.isCached = false;
		renderer.enabled = true;
	}
	
	public virtual void Dispose() {
	}
}
