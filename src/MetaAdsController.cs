/*
 * Pairs an ad controller with an activated flag that starts off; IsEquals is true when the command
 * string contains the controller's name, ignoring case.
 */
using UnityScript.Lang;

using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class MetaAdsController  {
	public IAdsController adController;
	
	public bool activated;
	
	public MetaAdsController(IAdsController pAdController)
	{
		adController = pAdController;
		activated = false;
	}
	
	public virtual bool IsEquals(string str)
	{
		string name = adController.getnameOfSystem().ToLower();
		string command = str.ToLower();
		return !(command.IndexOf(name) == -1);
	}
}
