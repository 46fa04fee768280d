/*
 * Keeps one persistent object that shows a full-screen texture during scene loads: the static Load
 * overloads show it and then call Application.LoadLevel, and OnLevelWasLoaded hides it again.
 */
using UnityEngine;

public class LoadingScreen : MonoBehaviour {
	
	public Texture2D texture;
	
	private static LoadingScreen instance;
	
	void Awake() {
		// A later copy destroys itself, so the first one stays the shared instance.
		if(instance) {
			Destroy(gameObject);
			return;
		}
		
		instance = this;
		
		gameObject.AddComponent<GUITexture>();
		guiTexture.enabled = false;
		guiTexture.texture = texture;
		
		// Puts the GUITexture at the screen centre in viewport coordinates.
		transform.position = new Vector3(0.5f, 0.5f, 0);
		
		DontDestroyOnLoad(this);
	}
	
	public static void Load(int index) {
		if(NoInstance()) {
			return;
		}
		
		instance.guiTexture.enabled = true;
		Application.LoadLevel(index);
	}

	public static void Load(string name) {
		if(NoInstance()) {
			return;
		}
		
		instance.guiTexture.enabled = true;
		Application.LoadLevel(name);
	}
	
	void OnLevelWasLoaded(int level) {
		guiTexture.enabled = false;
	}
	
	static bool NoInstance() {
		if(!instance) {
			Debug.LogError("Loading Screen is not existing in scene.");
		}
		
		return !instance;
	}	
}
