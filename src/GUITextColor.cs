/*
 * Applies TextColor, white unless set in the inspector, to the attached GUIText's material at
 * start.
 */
using UnityEngine;

[System.Serializable]
public class GUITextColor : MonoBehaviour {
	public Color TextColor;
	
	public GUITextColor() {
		this.TextColor = Color.white;
	}
	public virtual void Start() {
		guiText.material.color = TextColor;
	}
	
	public virtual void Main() {
		return;
	}
}
