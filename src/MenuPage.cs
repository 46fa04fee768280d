/*
 * Draws a stretched background and turns EasyButton releases into scene loads, matching button
 * names to entries of MainController.LevelData. Button handlers are added on enable and removed on
 * disable and on destroy.
 */
using UnityEngine;

public class MenuPage : MonoBehaviour {
	public Texture2D[] background;
	public Texture2D[] lockedIcons;
	public Texture2D[] starIcons;
	
	void OnEnable()
	{
		EasyButton.On_ButtonUp += new EasyButton.ButtonUpHandler(On_ButtonUp);
		EasyButton.On_ButtonDown += new EasyButton.ButtonDownHandler(On_ButtonDown);
	}
	
	void OnDisable()
	{
		EasyButton.On_ButtonUp -= new EasyButton.ButtonUpHandler(On_ButtonUp);
		EasyButton.On_ButtonDown -= new EasyButton.ButtonDownHandler(On_ButtonDown);
	}

	
	void OnDestroy()
	{
		EasyButton.On_ButtonUp -= new EasyButton.ButtonUpHandler(On_ButtonUp);
		EasyButton.On_ButtonDown -= new EasyButton.ButtonDownHandler(On_ButtonDown);
	}
	
	// -------------------------------------------------------------------------
	// Generic event receiver for any button up event
	// -------------------------------------------------------------------------
	void On_ButtonUp(string buttonName)
	{
		for(int index=0;index<MainController.LevelData.Length;index++)
		{
			// Names are one-based: Level1 loads LevelData[0] and Level3 loads LevelData[2]; the
			// loop goes on after a match.
			if(buttonName==("Level"+(index+1)))
				Application.LoadLevel(MainController.LevelData[index]);
		}
	}

	// -------------------------------------------------------------------------
	// Generic event receiver for button down events, if needed for your game
	// -------------------------------------------------------------------------
	void On_ButtonDown(string buttonName)
	{
		// Logs presses of Level1 through Level10 only, whatever the length of LevelData.
		for(int i=1;i<11;i++){
			if(buttonName==("Level"+i)){
				Debug.Log(" button Name = "+buttonName+ " Down ");
			}
		}
	}

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	
	void OnGUI()
	{
	// Draws only the first background texture, so the array needs at least one entry.
	GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), background[0], ScaleMode.StretchToFill);
	}
}
