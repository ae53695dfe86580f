using System;
using UnityEngine;

[Serializable]
public class showmoney : MonoBehaviour 
{
	public virtual void Awake()
	{
		// Mirrors the progress cash into the tempscash preference on wake.
		PlayerPrefs.SetInt("tempscash", (FileManager.getinstance().crntGameProgress as DM_GameProgress).metaProgress.cash) ;
	}
	public int i;
	public virtual void Update(){
		i++;
		// When i reaches 101 it is reset to 0, so the copy repeats every 101 Update calls.
		if(i> 100){
			PlayerPrefs.SetInt("tempscash", (FileManager.getinstance().crntGameProgress as DM_GameProgress).metaProgress.cash) ;	
			i = 0;
		}
	}
}
