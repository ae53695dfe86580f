/*
 * Pools and hands out Unity game objects that draw display objects, loads and unloads sprite sheet
 * prefabs with their textures, and drives preloading before the game starts. Idle instances sit in
 * per-id singly linked pools (_cachedPrefabsById, chained by nextCachedGO). Instances in use form
 * one active list from _firstActive, chained by nextActiveGO. GetPrefabById pops from a pool or
 * instantiates, then pushes onto the active list; each UpdateFrame, CacheAll returns unclaimed
 * auto-cached entries to their pool. Lite sprites share pool 0 and a hidden master copy per id
 * that holds the PackedSprite. ClearCache and UnloadAll only set flags that UpdateFrame acts on.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class PrefabManager : SymbolManager
{
	[NonSerialized]
	private static PrefabManager _instance;
	
	public bool loadOnInit;
	public GameObject litePackedSprite;
	public bool isHD;
	
	[NonSerialized]
	private static int NUM_CACHED_MIN = 20;

	/// <summary>
	/// Loaded prefab per id. Sized numPrefabs + 9 in Init so the text prefab ids numPrefabs and
	/// numPrefabs + 1 fit, while the per-sprite arrays below stay at numPrefabs.
	/// </summary>
	private GameObject[] _prefabById;
	/// <summary>
	/// Hidden instance per id, created on first lite use; _packedSprite holds its PackedSprite and
	/// _loadedSprite says whether it exists.
	/// </summary>
	private GameObject[] _masterPackedSprite;
	
	private PackedSprite[] _packedSprite;
	
	private Texture2D[] _texture2d;
	private bool[] _loadedSprite;
	
	/// <summary>
	/// Heads of the idle pools, indexed by cacheId; lite entries always go to index 0.
	/// </summary>
	private MetaCachedGO[] _cachedPrefabsById;
	private MetaCachedGO _firstActive;
	private int _numActive;
	
	private DisplayObjectRenderer _stageRenderer ;
	
	private bool _clearCache ;
	private bool _unloadAll ;
	
	private bool _allPrerendered;
	private int _preloadSoundsIndex;
	private int _textprefab_impact;
	private int _textprefab_livinghell;
	
	private int _numLite;
	private int _numLiteToPreload ;

	private bool _gameStarted;
	
	private float _prctPreloaded;
	
	private int _numPreloads;
	private int _totalToPreload ;
	
	/// <summary>
	/// Names preloaded one per PreloadFrame by CheckPreRender, in this order; the first also gets
	/// 250 spare lite instances.
	/// </summary>
	private string[] _prefabsToPreload;
	private string _transition;
	private IntroDM _introDM;
	
	public PrefabManager (){
		isHD = true;
		_preloadSoundsIndex = -1;
		_totalToPreload = 1;
		_numLiteToPreload = 3;
		
		_prefabsToPreload = new string[]{"DM_AllVisual_part1", "DM_Interfaces", "DM_Interfaces_part2", "DM_Levels", "DM_Levels_2"};
		_transition = string.Empty;
	}

	/// <summary>
	/// Sets the stage size from VersionInfo, so the resolution must be chosen before this runs, and
	/// sizes the arrays from numPrefabs, which reads metaFlas and is overridden by subclasses.
	/// </summary>
	protected override void Init() {
		base.Init();
		stage.stageWidth = ((float) (VersionInfo.resolutionWidth));
		stage.stageHeight = ((float) (VersionInfo.resolutionHeight));

		Stage.STAGE_WIDTH = ((int) (stage.stageWidth));
		Stage.STAGE_HEIGHT = ((int) (stage.stageHeight));
		
		_instance = this;
		_prefabById = new GameObject[numPrefabs + 9];
		_cachedPrefabsById = new MetaCachedGO[numPrefabs + 9];
		_masterPackedSprite = new GameObject[numPrefabs];
		_loadedSprite = new bool[numPrefabs];
		_packedSprite = new PackedSprite[numPrefabs];
		_texture2d = new Texture2D[numPrefabs];
		for(int i = 0; i < _masterPackedSprite.Length; i++){
			_masterPackedSprite[i] = null;
			_packedSprite[i] = null;
			_loadedSprite[i] = false;
		}
		
		// Text prefabs take the two ids just past the sprite ids, so they index _prefabById and
		// the pools but never the per-sprite arrays.
		_textprefab_impact = numPrefabs;
		_textprefab_livinghell = numPrefabs + 1;
		
		_stageRenderer = gameObject.AddComponent(typeof(DisplayObjectRenderer)) as DisplayObjectRenderer;
		_stageRenderer.displayObject = stage;
		
		_allPrerendered = false;
		_preloadSoundsIndex = -1;
		
		_numPreloads = 0;
		_totalToPreload = _prefabsToPreload.Length;
	}
	
	public override void OnApplicationQuit() {
		DM_Main.OnEndFlurrySession();
	}
	
	public override void OnApplicationPause(bool pause){
	}

	public override UnityEngine.Object GetManualPrefab() {
		return UnityEngine.Object.Instantiate(Resources.Load("Manual_sprite"));
	}
	
	/// <summary>
	/// While loadOnInit is set, preloads one step per frame, then starts the game once Init and the
	/// main object are done and the percentage reaches 1; clearing loadOnInit sends later frames to
	/// UpdateFrame.
	/// </summary>
	public override void Update() {
		if(loadOnInit){
			
			if(GetPrctPreloadComplete() < 1)
				PreloadFrame();
			
			if(isInit && mainCreated && GetPrctPreloadComplete() >= 1){
				StartGame();
				loadOnInit = false;
			}
		}else{
			UpdateFrame();
		}
	}
	
	public override void StartGame(){
		base.StartGame();
		_gameStarted = true;
		_introDM = gameObject.AddComponent(typeof(IntroDM)) as IntroDM;
	}
	
	public override MetaFla GetMetaFlaByName(string name) {
		for(int i = 0; i < metaFlas.Length; i++){
			MetaFla meta = metaFlas[i];
			if(meta.docName == name)
				return meta;
		}
		return null ;
	}

	public override int GetMetaFlaIdByName(string name) {
		for(int i = 0; i < metaFlasToLoad.Length; i++)
			if(metaFlasToLoad[i] == name)
				return i;
		return -1;
	}
	
	public override TextAsset GetFontTextAsset(string str) {
		return null;
	}
	
	public override TextAsset GetFontAsset(string str) {
		return null;
	}
	
	protected override void UpdateFrame() {
		base.UpdateFrame();

		// Pools auto-cached entries not reclaimed since the previous pass and hides the rest,
		// before the stage is drawn.
		CacheAll();
		_stageRenderer.Draw();
		
		// UnloadAllNow runs before ClearCacheNow, so an unload request also empties every pool.
		if(this._clearCache || this._unloadAll){
			if(this._unloadAll){
				this._unloadAll = false;
				UnloadAllNow();
			}
			this._clearCache = false;
			ClearCacheNow();
		}
		
		
	}
	
	public override void PreloadFrame() {
		base.PreloadFrame();
		if(mainCreated && isInit && !_allPrerendered)
			CheckPreRender();
	}
	
	/// <summary>
	/// Adds up to 0.5 for the _prefabsToPreload list once main and Init are done; e.g. with 5 names
	/// and 2 preloaded, 2 / 5 * 0.5 = 0.2 is added to the base value.
	/// </summary>
	public override float GetPrctPreloadComplete() {
		float prct = base.GetPrctPreloadComplete();
		if(mainCreated && isInit)
			return prct + ((float)_numPreloads / _totalToPreload ) * 0.5f;
		return prct;
	}
	
	/// <summary>
	/// Handles one name per call. PreloadSingle runs first so, when the name is known,
	/// InstantiatePrefab finds its prefab and master copy already loaded; for the first name, 250
	/// lite instances are then made and pooled in slot 0 for later lite requests to reuse.
	/// </summary>
	private void CheckPreRender(){
		if(_numPreloads < _prefabsToPreload.Length){
			string prefab = _prefabsToPreload[_numPreloads];		
			PreloadSingle(prefab);
			if(_numPreloads == 0){
				int id = GetMetaFlaIdByName(prefab);
				for(int i = 0; i < 250; i++)
					CacheGO(InstantiatePrefab(id, prefab, true));
			}
			_numPreloads++;
		}else{
			_allPrerendered = true;
		}
	}
	
	private int GetNumPrefabsCachedById(int prefabId){
		MetaCachedGO p = _cachedPrefabsById[prefabId];
		int n = 0;
		while(!RuntimeServices.EqualityOperator(p, null)){
			n++;
			p = p.nextCachedGO;
		}
		return n;
	}
	
	/// <summary>
	/// Counts active entries matching prefabId; any lite entry counts for every id at or above
	/// numPrefabs.
	/// </summary>
	private int GetNumPrefabsActiveById(int prefabId){
		
		MetaCachedGO c = _firstActive;
		int result = 0;
		while(!RuntimeServices.EqualityOperator(c, null)){
			if(
					(
						(c.isLite == true && prefabId >= numPrefabs) //numPrefabs is used to identify a lite sprite or a text in a shape. numPrefabs are not used as a primary key.
						|| c.id == prefabId
					)
			){
				result ++;
			}				
			c = c.nextActiveGO;
		}
		return result;
	}
	
	/// <summary>
	/// Single pass over the active list, with b as the last kept entry. An entry with both
	/// autoCache and notUsed set goes back to its pool and is unlinked, moving _firstActive if it
	/// was the head. Any other entry is marked notUsed and hidden; unless GetPrefabById reclaims it
	/// through its display object before the next pass, it is pooled then.
	/// </summary>
	private void CacheAll(){
		ColliderListener.CacheAll();
		MetaCachedGO c = _firstActive;
		MetaCachedGO b = null;
		MetaCachedGO n = null;
		while(!RuntimeServices.EqualityOperator(c, null))
		{
			// Saved first because c.nextActiveGO is cleared when c is removed.
			n = c.nextActiveGO;
			if(c.autoCache && c.notUsed)
			{
				CacheGO(c);
				if(RuntimeServices.EqualityOperator(c, _firstActive))
				{
					_firstActive = n;
				}
				if (!RuntimeServices.EqualityOperator (b, null))
				{
					b.nextActiveGO = n;
				}
				c.nextActiveGO = null;
				_numActive--;
			}else{
				c.notUsed = true;
				c.renderer.enabled = false;
				b = c;
			}
			c = n;
		}
	}
	
	/// <summary>
	/// Pushes m onto the front of the pool for its cacheId; lite entries have cacheId 0, so every
	/// lite sprite shares one pool.
	/// </summary>
	private void CacheGO(MetaCachedGO m){
		m.nextCachedGO = _cachedPrefabsById[m.cacheId];
		_cachedPrefabsById[m.cacheId] = m;
		m.onCache();
	}
	
	/// <summary>
	/// Only flags the request; UpdateFrame does the work after drawing.
	/// </summary>
	public override void ClearCache(){
		_clearCache = true;
	}
	
	/// <summary>
	/// Empties every pool, disposing each entry and destroying its game object; active entries are
	/// untouched. The next link is read before each Dispose.
	/// </summary>
	private void ClearCacheNow(){
		for(int i = 0; i < _cachedPrefabsById.Length; i++){
			MetaCachedGO c = _cachedPrefabsById[i];
			MetaCachedGO cp = null ;
			_cachedPrefabsById[i] = null;
			while(!RuntimeServices.EqualityOperator(c, null)){
				cp = c;
				c = c.nextCachedGO;
				cp.Dispose();
				UnityEngine.Object.Destroy(cp.go);
			}
		}
	}
	
	/// <summary>
	/// Loads the prefab for prefabId on first use and, for sprite ids, its texture: the second
	/// '/'-separated part of loadName picks the file under PngHD/ or Png/, e.g.
	/// FlashPrefabs/DM_Levels_HD gives PngHD/DM_Levels_HD. Text prefab ids skip the texture step. A
	/// non-lite result is a full clone pooled under its own id; a lite result is a copy of
	/// litePackedSprite sharing the hidden master's material and PackedSprite, pooled under 0.
	/// </summary>
	private MetaCachedGO InstantiatePrefab(int prefabId, string loadName, bool isLite){
		GameObject prefab = _prefabById[prefabId];
		string s;
		
		if(prefab == null) {
			_prefabById[prefabId] = (Resources.Load(loadName) as GameObject);
			prefab = _prefabById[prefabId];
			if(prefabId < _texture2d.Length){
				// loadName must contain a '/', since element 1 of the split is read.
				s = (string) FlashUtils.mySplit(loadName, "/")[1];
				if(isHD)
					_texture2d[prefabId] = (Resources.Load("PngHD/"+s) as Texture2D);
				else
					_texture2d[prefabId] = (Resources.Load("Png/"+s) as Texture2D);
				
				prefab.renderer.sharedMaterial.mainTexture = _texture2d[prefabId];
			}
			
		}
		GameObject o = null;
		MetaCachedGO result = new MetaCachedGO();
		
		if(!isLite){
			o = (UnityEngine.Object.Instantiate(prefab) as GameObject);
			// With half-size textures, non-lite clones go to layer 1.
			if(VersionInfo.resolutionResizeTexture == 0.5f)
				o.layer = 1;
			result.id = prefabId;
			result.cacheId = prefabId;
			result.packedSprite = (o.GetComponent(typeof(SpriteText)) as SpriteText );
		}else{
			if(!_loadedSprite[prefabId]){
				_masterPackedSprite[prefabId] = (UnityEngine.Object.Instantiate(prefab) as GameObject);
				_masterPackedSprite[prefabId].active = false;
				_packedSprite[prefabId] = (_masterPackedSprite[prefabId].GetComponent(typeof(PackedSprite))) as PackedSprite;
				_loadedSprite[prefabId] = true;
			}
			GameObject master = _masterPackedSprite[prefabId];
			PackedSprite ps = _packedSprite[prefabId];
			LitePackedSprite lps = null;
			
			
			o = (UnityEngine.Object.Instantiate(litePackedSprite) as GameObject);
			
			o.renderer.sharedMaterial = master.renderer.sharedMaterial;
			lps = (o.GetComponent(typeof(LitePackedSprite)) as LitePackedSprite );
			lps.packedSprite = ps;
			
			result.id = prefabId;
			result.cacheId = 0;
			result.packedSprite = lps;
			_numLite++;
		}
		
		result.go = o;
		result.meshF = (o.GetComponent(typeof(MeshFilter)) as MeshFilter );
		result.textMesh = (o.GetComponent(typeof(TextMesh)) as TextMesh );
		result.isLite = isLite;
		if(result.meshF != null){
			result.mesh = result.meshF.sharedMesh;
			result.meshVertices = result.mesh.vertices;
		}
		result.transform = o.transform;
		result.renderer = o.renderer;	
		if(result.renderer != null){
			result.material = result.renderer.sharedMaterial;
		}
		result.transform.position = new Vector3(240, -160, 0);
		result.firstDraw = true;
		return result;
	}

	/// <summary>
	/// A display object keeps its entry: if it already has one, it is only marked used and shown
	/// again, which is how it escapes the next CacheAll. Otherwise an entry is popped from the pool
	/// for the cacheId (0 for lite) or instantiated, pushed onto the active list, and tied to s in
	/// both directions.
	/// </summary>
	public override MetaCachedGO GetPrefabById(int prefabId, string loadName, DisplayObject s, int packedSpriteFrame, bool isLite, bool isShape) {
		MetaCachedGO result;
		if(s.hasMetaGo){
			s.metaGo.notUsed = false;
			s.metaGo.renderer.enabled = true;
			result = s.metaGo;
		}else{
		
			MetaCachedGO g = null ;
			int cacheId;
			if(isLite){
				cacheId = 0;
			}else{
				cacheId = prefabId;
			}
			g = _cachedPrefabsById[cacheId];
			
			MetaCachedGO m = null ;
			// Nested if: _HD is appended only when isHD and the request is a shape or lite.
			if(isHD)
				if(isShape || isLite)
				loadName = loadName + "_HD";
			if(RuntimeServices.EqualityOperator(g, null))
			{
				m = InstantiatePrefab(prefabId, loadName, isLite);
			}
			else {
				
				_cachedPrefabsById[cacheId] = g.nextCachedGO;
				m = g;
				m.nextCachedGO = null;
				m.onUncache();
			}
			m.nextActiveGO = _firstActive;
			_firstActive = m;
			// A pooled lite entry may have drawn another id, so it is repointed at this id's
			// PackedSprite; the master copy is built here when the pool supplied the entry and
			// this id was never loaded.
			if (isShape){
				LitePackedSprite lps = m.packedSprite as LitePackedSprite;
				if(!_loadedSprite[prefabId]){
					GameObject prefab = _prefabById[prefabId];
					if(prefab == null) {
						_prefabById[prefabId] = (Resources.Load(loadName) as GameObject);
						prefab = _prefabById[prefabId];
						if(prefabId < _texture2d.Length){
							string spriteName = (string) FlashUtils.mySplit(loadName, "/")[1];
							if(isHD)
								_texture2d[prefabId] = (Resources.Load("PngHD/"+spriteName) as Texture2D);
							else
								_texture2d[prefabId] = (Resources.Load("Png/"+spriteName) as Texture2D);
							prefab.renderer.sharedMaterial.mainTexture = _texture2d[prefabId];
						}
					}
					_masterPackedSprite[prefabId] = (UnityEngine.Object.Instantiate(prefab) as GameObject);
					_masterPackedSprite[prefabId].active = false;
					_packedSprite[prefabId] = (_masterPackedSprite[prefabId].GetComponent(typeof(PackedSprite)) as PackedSprite);
					_loadedSprite[prefabId] = true;
				}
				
				lps.packedSprite = _packedSprite[prefabId];
				lps.packedSpriteIndex = prefabId;
				lps.GotoFrame(packedSpriteFrame);
			}
			_numActive++;
			m.notUsed = false;
			m.displayObject = s;
			m.firstDrawPerCache = true;
			s.metaGo = m;
			s.hasMetaGo = true;
			result = m ;
		}
		return result;
	}
	
	public override void UnloadAll(){
		_unloadAll = true;
	}
	
	/// <summary>
	/// Releases every loaded sprite id except the one named by _transition (-1 when unknown, which
	/// matches no index). It destroys the master copy, unloads the meta data, detaches and unloads
	/// the texture, and clears the slots so the next request reloads everything. Text prefab ids
	/// are not visited.
	/// </summary>
	public override void UnloadAllNow(){
		int excluded = GetMetaFlaIdByName(_transition);
		
		for(int i = 0; i < _masterPackedSprite.Length; i++){
			if(i != excluded){
				if(_loadedSprite[i]){
					GameObject mp = _masterPackedSprite[i];
					UnityEngine.Object.DestroyImmediate(mp);
					UnloadMetaFla(i);
					(_prefabById[i]).renderer.sharedMaterial.mainTexture = null;
					
					Resources.UnloadAsset(_texture2d[i]);
					_texture2d[i] = null;
					
					_masterPackedSprite[i] = null;
					_packedSprite[i] = null;
					_prefabById[i] = null;
					_loadedSprite[i] = false;
				}
			}
		}	
	}
	
	/// <summary>
	/// Font lookup runs once per text field, with -1 marking it unresolved; text uses full,
	/// non-lite clones pooled under the font's id.
	/// </summary>
	public override MetaCachedGO GetPrefabByTextField(TextField s) {
		if(s.prefabId == -1){
			s.prefabName = getInstance().GetFontPrefabFromFontName(s.fontNameUsed);
			s.prefabId = getInstance().GetPrefabIdFromFontName(s.fontNameUsed);
		}
		return GetPrefabById(s.prefabId, s.prefabName, s , -1, false, false);
	}
	
	public override int GetPrefabIdFromFontName(string fontName){
		
		
		int result;
		// impact and calibri share one prefab; an unknown font logs an error and falls back to id
		// 0.
		if(fontName == "impact" || fontName == "calibri"){
			result = _textprefab_impact;
		}else if(fontName == "living hell"){
			result = _textprefab_livinghell;
		}
		else{
			Debug.LogError("impossible de trouver le id du font     " + fontName);
			result = 0;
		}
		return result;
	}
	
	public override string GetFontPrefabFromFontName(string fontName){
		string result = null;
		// Half-size texture mode picks the x1024 variants; an unknown font leaves the name null.
		if(VersionInfo.resolutionResizeTexture == 0.5f){
			if(fontName == "impact" || fontName == "calibri"){
				result = "TextPrefab_Impactx1024";
			}else if(fontName == "living hell"){
				result = ("TextPrefab_LivingHellx1024");
			}
		}else {
			if(fontName == "impact" || fontName == "calibri"){
				result = "TextPrefab_Impact";
			}else if(fontName == "living hell"){
				result = "TextPrefab_LivingHell";
			}
		}
		if(result == null)
			Debug.LogError("impossible de trouver le nom du prefab   " + fontName);
		return result;
	}
	
	/// <summary>
	/// Entries are coerced to strings; after each, _prctPreloaded becomes (i + 1) / length, e.g.
	/// 0.25, 0.5, 0.75, 1 for four names.
	/// </summary>
	public override void Preload(UnityScript.Lang.Array flaToPreload){
		string docName = null;
		_prctPreloaded = 0;
		for(int i = 0; i < flaToPreload.length; i++){
			object value = flaToPreload[i];
			if(!(value is string) ) value = RuntimeServices.Coerce(value, typeof(string));
			docName = (string) value;
			PreloadSingle(docName);
			_prctPreloaded = (float)(i + 1) / flaToPreload.length;
		}
	}	
	/// <summary>
	/// Unknown names are ignored. PreloadMetaFla runs every time, but the sprite assets load only
	/// once, by building one lite instance from FlashPrefabs/ (with _HD in HD mode) and pooling it
	/// right away.
	/// </summary>
	public override void PreloadSingle(string metaFlaName){
		int index = 0;
		MetaCachedGO gm = null;
		
		index = GetMetaFlaIdByName(metaFlaName);
		if(index == -1){
			return;
		}
		PreloadMetaFla(index);
		if(_loadedSprite[index])
			return;
		if(isHD)
			metaFlaName = metaFlaName + "_HD";
		gm = InstantiatePrefab(index, "FlashPrefabs/"+metaFlaName, true);
		
		CacheGO(gm);
	}
	
	/// <summary>
	/// Same release steps as UnloadAllNow, for the listed names only; unknown or never-loaded names
	/// are skipped, and pools and active entries are left as they are.
	/// </summary>
	public override void Unload(UnityScript.Lang.Array flaToUnload){
		string flaName = null;
		int index = 0;
		for(int i = 0; i < flaToUnload.length; i++){
			object value = flaToUnload[i];
			if(!(value is string) ) value = RuntimeServices.Coerce(value, typeof(string));
			flaName = (string) value;
			index = GetMetaFlaIdByName(flaName);
			if(index == -1){
				continue;
			}
			
			if(!_loadedSprite[index])
				continue;
			GameObject mp = _masterPackedSprite[index];
			UnityEngine.Object.DestroyImmediate(mp);
			UnloadMetaFla(index);
			
			(_prefabById[index]).renderer.sharedMaterial.mainTexture = null;
			
			Resources.UnloadAsset(_texture2d[index]);
			_texture2d[index] = null;
			
			_masterPackedSprite[index] = null;
			_packedSprite[index] = null;
			_prefabById[index] = null;
			_loadedSprite[index] = false;
		}	
	}
	
	public override MetaCachedGO GetPrefabByShapeObject(ShapeObject s) {
		return GetPrefabById(s.prefabId, s.prefabName, s, s.packedSpriteframe, true, true);
	}
	
	/// <summary>
	/// One id per meta entry here; subclasses can count differently.
	/// </summary>
	public override int numPrefabs{
		get {
			return metaFlas.Length;
		}
	}
	
	public override DisplayObjectRenderer GetDisplayRenderer(){
		return _stageRenderer;
	}
	
	protected override MainGame CreateMain(){
		return new DM_Main();
	}
	
	/// <summary>
	/// Set in Init; null until then.
	/// </summary>
	public static PrefabManager getInstance(){
		return _instance;		
	}
}
