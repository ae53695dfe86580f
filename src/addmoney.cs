/*
 * On start, adds the stored salecoins count to the progress cash, saves it, refreshes the screens,
 * then destroys its own GameObject.
 */
using System;
using UnityEngine;

[Serializable]
public class addmoney : MonoBehaviour {
	public virtual void Start() {

		Debug.Log("add money " + PlayerPrefs.GetInt("salecoins"));
		(FileManager.getinstance().crntGameProgress as DM_GameProgress).metaProgress.cash += PlayerPrefs.GetInt("salecoins");
		new WaitForSeconds(3);
		FileManager.getinstance().SaveToExternalAPI();
		ScreenManager.getinstance().RefreshAll();

		Destroy(gameObject);
	}
	public virtual void Update() {
	}
}
