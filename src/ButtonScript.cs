using UnityEngine;

public class ButtonScript : MonoBehaviour {

	public string LevelName = string.Empty;
	

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Mouse callbacks need a Collider on this object; hover turns it red.
	/// </summary>
	void OnMouseEnter() {
		renderer.material.color = Color.red;
	}
	
	void OnMouseExit() {
		renderer.material.color = Color.white;
	}
	
	void OnMouseUp() {
		Application.LoadLevel(LevelName);
	}
}
