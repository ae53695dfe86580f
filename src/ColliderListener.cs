/*
 * Forwards mouse and touch input on a generated BoxCollider to the callback lists of one
 * DisplayObject. GetColliderListener reuses a display object's listener or creates one and pushes
 * it onto a static singly linked list. CacheAll sweeps that list, destroying listeners not
 * requested since the previous sweep and marking the survivors unused. A display object therefore
 * keeps its listener only if GetColliderListener is called for it between sweeps. The _wasDown and
 * _wasOver flags let down and over callbacks fire once until the matching up or exit.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class ColliderListener : MonoBehaviour {
	[System.NonSerialized]
	private static ColliderListener _firstActiveCollider;
	
	public DisplayObject displayObj;
	public ColliderListener nextCollider;
	public BoxCollider boxCollider;
	public GameObject go;
	public Transform goTransform;
	public bool notUsed;
	private bool _wasOver;
	private bool _wasDown;
	
	public ColliderListener() {
	}
	
	static ColliderListener() {
	}
	public virtual void OnMouseDown() {
		if (_wasDown) return;
		KeyManager.pressOnButton = true;
		DoCallback(displayObj.GetAllMouseDownEvent());
		_wasDown = true;
	}
	
	public virtual void OnMouseUp() {
		if (!_wasDown) return;
		KeyManager.pressOnButton = false;
		DoCallback(displayObj.GetAllMouseUpEvent());
		_wasDown = false;
	}
	
	public virtual void OnMouseOver() {
		// OnMouseOver is sent every frame while the pointer stays over the collider, so the flag
		// limits it to one callback per entry.
		if (_wasOver) return;
		DoCallback(displayObj.GetAllMouseOverEvent());
		_wasOver = true;
	}
	
	public virtual void OnMouseExit() {
		DoCallback(displayObj.GetAllMouseOutEvent());
		// Exit also clears _wasDown, so releasing after leaving the collider sends no mouse-up
		// callback.
		_wasOver = false;
		_wasDown = false;
	}
	
	public virtual void OnTouchDown() {
		if (_wasDown) return;
		DoCallback(displayObj.GetAllMouseDownEvent());
		_wasDown = true;
	}
	
	public virtual void OnTouchUp() {
		if (!_wasDown) return;
		DoCallback(displayObj.GetAllMouseUpEvent());
		_wasDown = false;
	}
	
	public virtual void DoCallback(UnityScript.Lang.Array theArray) {
		for (int i = 0; i < theArray.length; i++) {
			Callback cb = (Callback)theArray[i];
			MouseEvent evt = new MouseEvent();
			evt.target = displayObj;
			evt.currentTarget = displayObj;
			cb.DoCallbackWithParams(((UnityScript.Lang.Array)((System.Array)(new MouseEvent[]{evt}))));
		}
	}
	
	public static ColliderListener GetColliderListener(DisplayObject d) {
		ColliderListener colL = null;
		ColliderListener listener;
		if (d.colListener != null) {
			d.colListener.notUsed = false;
			listener = d.colListener;
		} else {
			GameObject go = new GameObject();
			colL = go.AddComponent(typeof(ColliderListener)) as ColliderListener;
			BoxCollider colCollider = go.AddComponent(typeof(BoxCollider)) as BoxCollider;
			go.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("listeners_", (object)d.name);
			colL.goTransform = go.transform;
			colL.goTransform.position = new Vector3(240, -160, 0);
			colL.boxCollider = colCollider;
			colL.displayObj = d;
			colL.go = go;
			d.colListener = colL;
			colL.nextCollider = _firstActiveCollider;
			_firstActiveCollider = colL;
			listener = colL;
		}
		return listener;
	}
	
	public static void CacheAll() {
		ColliderListener current = _firstActiveCollider;
		ColliderListener prev = null;
		while (current != null) {
			ColliderListener next = current.nextCollider;
			// Example: a new listener starts with notUsed false, and the first sweep sets it true.
			// If no GetColliderListener call clears it before the next sweep, it is unlinked, its
			// display object forgets it and its GameObject is destroyed.
			if (current.notUsed) {
				if (prev != null) prev.nextCollider = current.nextCollider;
				if (current == _firstActiveCollider) _firstActiveCollider = current.nextCollider;
				current.nextCollider = null;
				current.displayObj.colListener = null;
				UnityEngine.Object.Destroy(current.go);
			} else {
				current.notUsed = true;
				prev = current;
			}
			current = next;
		}
	}
}
