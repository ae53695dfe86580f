/*
 * At start, loads the FlashManager prefab from Resources and creates one copy.
 */
using System;
using UnityEngine;

[Serializable]
public class InitGame : MonoBehaviour{
	public virtual void Start () {
	    GameObject FlashManager = (GameObject)Resources.Load("FlashManager");
 		Instantiate(FlashManager);
	}
}
