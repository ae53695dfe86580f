/*
 * Gives each meta entry its own range of ids, one per texture: numPrefabs sums numTextures, and
 * Init records each start, e.g. 3, 2, 4 textures give offsets 0, 3, 5 and 9 ids.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class PrefabManager400Prefab : PrefabManager
{
	private int _numPrefabs;
	protected override void Init() {
		base.Init();
		_numPrefabs = 0;
		for(int i = 0; i < metaFlas.Length; i++){
			metaFlas[i].indexOffset = _numPrefabs;
			_numPrefabs += metaFlas[i].numTextures;
		}
	}
	
	public override int numPrefabs{
		get {
			int result = 0;
			for(int i = 0; i < metaFlas.Length; i++)
				result += metaFlas[i].numTextures; 
			return result;
		}
	}
}
