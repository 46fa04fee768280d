// Stand-in for EasyTouch's EasyButton: reports its object's name when pressed and released.
using UnityEngine;

public class EasyButton : MonoBehaviour {
	public delegate void ButtonUpHandler(string buttonName);
	public delegate void ButtonDownHandler(string buttonName);
	public static event ButtonUpHandler On_ButtonUp;
	public static event ButtonDownHandler On_ButtonDown;

	void OnMouseDown() { On_ButtonDown?.Invoke(gameObject.name); }

	void OnMouseUp() { On_ButtonUp?.Invoke(gameObject.name); }
}
