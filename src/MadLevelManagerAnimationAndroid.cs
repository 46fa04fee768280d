/*
 * On start, subscribes to the sibling sprite's tap and mouse-down events and logs each one.
 */
using UnityEngine;

public class MadLevelManagerAnimationAndroid : MonoBehaviour {
	
	void Start () {
		MadLevelManager.MadSprite sprite = GetComponent<MadLevelManager.MadSprite>();
		sprite.onTap += (s) => { Tapped(); };
		sprite.onMouseDown += (s) => { Clicked(); };
	}
	
	void Tapped() {
		Debug.Log("Tapped");
	}
	
	void Clicked() {
		Debug.Log("Clicked");
	}
}
