/*
 * Static hooks: Init creates one listener GameObject, RefreshBtn hides the given button, and the
 * other calls do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class GiftizController {
	public static void Init()
	{
		// Later calls return here, so only the first Init creates the object.
		if (_init) {
			return;
		}
		GameObject _GOListener = new GameObject("GiftizListener");
		_init = true;
	}

	public static void RegisterInApp(float usDollar)
	{
	}

	public static void RefreshBtn( MovieClip giftizBtn )
	{
		giftizBtn.visible = false;
	}

	public static void BtnClicked()
	{
	}

	public static void MissionComplete()
	{
	}

	private static bool _init = false;
}
